/*
 * Links an array of KullanpDTO entries to one SSO user given by SsoUserId; the id defaults to 0
 * and the array to null.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class MapUserRequest
    {
        [DataMember]
        public KullanpDTO[] KullanpDtos { get; set; }
        [DataMember]
        public int SsoUserId { get; set; }
    }
}
