/*
 * Bundles the licence, password, directory and proxy settings into one data contract; each public
 * field is serialized and is null unless assigned.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    [DataContract][ComVisible(false)]
    public class ServiceSettings
    {
        [DataMember]
        public LicenceSettings LicenceSettings;
        
        [DataMember]
        public PasswordSettings PasswordSettings;

        [DataMember]
        public ActiveDirectorySettings ActiveDirectorySettings;
        
        [DataMember]
        public ProxySettings ProxySettings;
    }
}
