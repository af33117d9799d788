/*
 * Licence state: whether the license manager is initialized and the list of licensed apps, plus
 * run-time flags and an error text. XmlSerializer writes only LicenseManagerInitialized and Apps;
 * IsEnterprise, HasTimeError, HasMachineError and LicenceError carry XmlIgnore, so an XML round
 * trip loses them and they come back as false or null.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    [ComVisible(false)]
    public class LicenceSettings
    {
        [XmlIgnore]
        public bool IsEnterprise;

        private bool _licenseManagerInitialized;

        public bool LicenseManagerInitialized
        {
            get { return _licenseManagerInitialized; }
            set { _licenseManagerInitialized = value; }
        }

        private List<LicencedAppDTO> _apps;

        public List<LicencedAppDTO> Apps
        {
            get { return _apps; }
            set { _apps = value; }
        }

        private bool _hasTimeError;

        [XmlIgnore]
        public bool HasTimeError
        {
            get { return _hasTimeError; }
            set { _hasTimeError = value; }
        }

        private bool _hasMachineError;

        [XmlIgnore]
        public bool HasMachineError
        {
            get { return _hasMachineError; }
            set { _hasMachineError = value; }
        }

        private string _licenceError;

        [XmlIgnore]
        public string LicenceError
        {
            get { return _licenceError; }
            set { _licenceError = value; }
        }
    }
}
