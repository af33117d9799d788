using System;

namespace EFaturaContracts
{
    /// <summary>
    /// Imza ayarları, bir registry anahtarından okunan
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NEFaturaRegistryInfo
    {
        public string LibraryPath { get; set; }
        public string Password { get; set; }
        public int SlotId { get; set; }
        public int CertificateHandle { get; set; }
        public int PrivateKeyHandle { get; set; }
        public int PublicKeyHandle { get; set; }
    }
}
