/*
 * Holds the token choice used for signing: the PKCS#11 library path, slot, password, and the
 * stored handles of the chosen certificate, private key and public key, plus time-stamp server
 * values. NSlot.FindSignatureObjects reads the three handle values to load only those objects.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using EFaturaContracts.Native;
using EFaturaContracts.Pkcs;
namespace EFaturaContracts
{
    /// <summary>
    /// Imza için kullanılacak nesne seti
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NSignatureSettings
    {

        public int CertificateHandle { get; set; }
        public int PrivateKeyHandle { get; set; }
        public int PublicKeyHandle { get; set; }
        public int SlotId { get; set; }
        public string LibraryPath { get; set; }
        public string Password { get; set; }
        public int TimeStampServerCustomerNo { get; set; }
        public string TimeStampServerPassword { get; set; }
        public string TimeStampServer { get; set; }
    }
}
