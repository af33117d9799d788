/*
 * Response with a LoginDTO array held in a public field, which DataMember serializes in the same
 * way as a property.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetLoginsResponse : BaseResponse
    {
        [DataMember]
        public LoginDTO[] Logins;
    }
}
