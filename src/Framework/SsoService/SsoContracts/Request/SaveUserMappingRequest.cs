/*
 * Sends an array of SsoAppUserDTO entries as Mappings, the same element type that
 * SaveAppUserRequest carries as AppUsers.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class SaveUserMappingRequest
    {
        [DataMember]
        public SsoAppUserDTO[] Mappings { get; set; }
    }
}
