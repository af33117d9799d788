/*
 * WCF data contract that carries one application's settings as a single JSON string. Settings is
 * its only serialized member.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Bir uygulamanın ayarları, JSON olarak
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class SsoAppSettingsDTO
    {
        string settings;
        [DataMember]
        public string Settings
        {
            get { return settings; }
            set { settings = value; }
        }
    }
}
