/*
 * Wraps one SsoAppSettingsDTO and serializes it under the property name AppSettingsDTO rather than
 * the type name.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class SaveAppSettingsRequest
    {
        [DataMember]
        public SsoAppSettingsDTO AppSettingsDTO { get; set; }
    }
}
