using System;

namespace EFaturaContracts
{
    /// <summary>
    /// Imza ayarları, bir registry anahtarından okunan (values LibraryPath, Password, SlotId,
    /// CertificateHandle, PrivateKeyHandle, PublicKeyHandle)
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NEFaturaRegistryInfo : NSignatureSettings
    {
    }
}
