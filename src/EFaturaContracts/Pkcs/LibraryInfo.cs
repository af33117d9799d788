using System;
using EFaturaContracts.Native;
using System.Runtime.InteropServices;

namespace EFaturaContracts.Pkcs
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public class LibraryInfo
    {
        /// <summary>
        /// Cryptoki sürüm bilgisi
        /// </summary>
        public string CryptokiVersion
        {
            get { return _cryptokiVersion; }
        }
        private string _cryptokiVersion = null;

        /// <summary>
        /// Üretici bilgisi
        /// </summary>
        public string ManufacturerId
        {
            get { return _manufacturerId; }
        }
        private string _manufacturerId = null;

        /// <summary>
        /// Oturum flag'leri
        /// </summary>
        public uint Flags
        {
            get { return _flags; }
        }
        private uint _flags = 0;

        /// <summary>
        /// Kütüphane açıklama bilgisi
        /// </summary>
        public string LibraryDescription
        {
            get { return _libraryDescription; }
        }
        private string _libraryDescription = null;

        /// <summary>
        /// Kütüphane versiyon bilgisi
        /// </summary>
        public string LibraryVersion
        {
            get { return _libraryVersion; }
        }
        private string _libraryVersion = null;

        /// <summary>
        /// The native CK_INFO fields are converted once, here. The getters only return these
        /// values, so the object shows the library as it was when it was built. Only this assembly
        /// can create it.
        /// </summary>
        internal LibraryInfo(CK_INFO ck_info)
        {
            _cryptokiVersion = ConvertUtils.CkVersionToString(ck_info.CryptokiVersion);
            _manufacturerId = ConvertUtils.BytesToUtf8String(ck_info.ManufacturerId, true);
            _flags = ck_info.Flags;
            _libraryDescription = ConvertUtils.BytesToUtf8String(ck_info.LibraryDescription, true);
            _libraryVersion = ConvertUtils.CkVersionToString(ck_info.LibraryVersion);
        }
    }
}
