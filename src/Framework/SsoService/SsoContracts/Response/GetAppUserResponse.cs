/*
 * Response extending BaseResponse with one SsoAppUserDTO; GetAppUsersResponse is its array
 * counterpart.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetAppUserResponse : BaseResponse
    {
        [DataMember]
        public SsoAppUserDTO AppUser { get; set; }
    }
}
