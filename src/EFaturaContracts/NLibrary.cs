/*
 * Plain data holder for a PKCS#11 library's description, manufacturer, versions and file path,
 * filled by NDevice.GetLibraryInfo. Each property is a simple get/set over a private field with no
 * checks, so any value, including null, is accepted.
 */
using System;
using System.Runtime.InteropServices;

namespace EFaturaContracts
{
    [ComVisible(false)]
    [Serializable]
    public class NLibrary
    {
        /// <summary>
        /// Filled from the CryptokiVersion text.
        /// </summary>
        private string _pkcs11Version;
        public string Pkcs11Version
        {
            get { return _pkcs11Version; }
            set { _pkcs11Version = value; }
        }

        private string _manufacturer;
        public string Manufacturer
        {
            get { return _manufacturer; }
            set { _manufacturer = value; }
        }

        private string _version;
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _path;
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
    }
}
