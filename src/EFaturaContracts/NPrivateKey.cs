/*
 * Extends DeviceObject with an RSAParameters value for a private key.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using EFaturaContracts;

namespace EFaturaContracts 
{
    [ComVisible(false)]
    [Serializable]
    public class NPrivateKey : DeviceObject
    {
        private RSAParameters _rsaParameters;
        /// <summary>
        /// RSAParameters is a struct, so the getter returns a copy. To change one member, read the
        /// value, edit it, then set it back.
        /// </summary>
        public RSAParameters RsaParameters
        {
            get { return _rsaParameters; }
            set { _rsaParameters = value; }
        }
    }
}
