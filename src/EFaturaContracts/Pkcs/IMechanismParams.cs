namespace EFaturaContracts.Pkcs
{
    /// <summary>
    /// Parameters of a mechanism that takes some.
    /// </summary>
    public interface IMechanismParams
    {
    }
}
