/*
 * Response extending BaseResponse with an array of ValidationResultDTO entries and a NewPassword
 * string, returned together in one serialized object.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class ChangePasswordResponse : BaseResponse
    {
        [DataMember]
        public ValidationResultDTO[] ValidationResults { get; set; }

        [DataMember]
        public string NewPassword { get; set; }
    }
}
