/*
 * Service reply that carries an array of SsoUserDTO on top of BaseResponse members; SsoUsers stays
 * null unless the sender sets it.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract][ComVisible(false)]
    public class GetSsoUsersResponse : BaseResponse
    {
        [DataMember]
        public SsoUserDTO[] SsoUsers { get; set; }
    }
}
