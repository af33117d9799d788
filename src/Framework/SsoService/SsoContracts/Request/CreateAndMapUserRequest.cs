/*
 * Wraps an array of KullanpDTO entries as the request's only member; if the array is omitted it
 * arrives as null.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class CreateAndMapUserRequest
    {
        [DataMember]
        public KullanpDTO[] KullanpDtos { get; set; }
    }
}
