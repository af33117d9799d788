using System;
using System.Security.Cryptography.X509Certificates;

namespace EFaturaContracts
{
    /// <summary>
    /// İmzalama sertifikası. The certificate travels as its DER bytes: Mono's X509Certificate2
    /// can not be serialized itself.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NCertificate : DeviceObject
    {
        private byte[] _rawData;

        [NonSerialized]
        private X509Certificate2 _signerCertificate;

        public X509Certificate2 SignerCertificate
        {
            get
            {
                if (_signerCertificate == null && _rawData != null) _signerCertificate = new X509Certificate2(_rawData);
                return _signerCertificate;
            }
            set
            {
                _signerCertificate = value;
                _rawData = value == null ? null : value.RawData;
            }
        }
    }
}
