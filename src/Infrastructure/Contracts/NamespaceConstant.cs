namespace Dorlevel.Infrastructure.Contracts
{
    /// <summary>
    /// The license server's data contract namespace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class NamespaceConstant
    {
        public const string Core = "http://www.dorlevel.com.tr/License/Server";
    }
}
