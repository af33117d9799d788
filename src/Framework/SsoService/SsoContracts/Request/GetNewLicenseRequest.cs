/*
 * Wraps one NewLicenseDTO as the request's only member, serialized under the property name
 * NewLicenseDTO.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class GetNewLicenseRequest
    {
        [DataMember]
        public NewLicenseDTO NewLicenseDTO { get; set; }
    }
}
