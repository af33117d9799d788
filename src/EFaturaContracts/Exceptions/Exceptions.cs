using System;
using EFaturaContracts.Native;

namespace EFaturaContracts.Exceptions
{
    /// <summary>
    /// A PKCS#11 function returned an error code; the message is Pkcs11Interop's.
    /// </summary>
    public class Pkcs11Exception : Exception
    {
        public Pkcs11Exception(string method, CKR rv, Exception innerException)
            : base(innerException.Message, innerException)
        {
            Method = method;
            RV = rv;
        }

        public string Method { get; private set; }

        public CKR RV { get; private set; }
    }

    /// <summary>
    /// The PKCS#11 library file is not there.
    /// </summary>
    public class ProviderDllNotFoundException : Exception
    {
        public ProviderDllNotFoundException(string path)
            : base(string.Format("{0} bulunamadı.", path))
        {
        }
    }

    /// <summary>
    /// The file can not be loaded as a PKCS#11 library.
    /// </summary>
    public class InvalidProviderDllException : Exception
    {
        public InvalidProviderDllException(string path, Exception innerException)
            : base(string.Format("{0} bir PKCS#11 kütüphanesi değil.", path), innerException)
        {
        }
    }

    /// <summary>
    /// No token, or no slot with the asked id.
    /// </summary>
    public class DeviceNotFoundException : Exception
    {
        public DeviceNotFoundException()
            : base("Cihaz bulunamadı.")
        {
        }
    }

    /// <summary>
    /// The token has to be logged in to, and no password was given.
    /// </summary>
    public class InvalidPasswordException : Exception
    {
        public InvalidPasswordException()
            : base("Şifre girilmedi.")
        {
        }
    }
}
