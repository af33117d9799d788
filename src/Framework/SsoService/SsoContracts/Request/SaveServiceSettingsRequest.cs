/*
 * Wraps one ServiceSettings object from the Settings namespace as the message's only member, named
 * ServiceSettings on the wire.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Settings;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class SaveServiceSettingsRequest
    {
        [DataMember]
        public ServiceSettings ServiceSettings { get; set; }
    }
}
