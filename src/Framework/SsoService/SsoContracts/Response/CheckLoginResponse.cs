/*
 * Response extending BaseResponse with one serialized LoginDTO; it has the same shape as
 * AddLoginResponse but is a separate contract type.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class CheckLoginResponse : BaseResponse
    {
        [DataMember]
        public LoginDTO Login { get; set; }
    }
}
