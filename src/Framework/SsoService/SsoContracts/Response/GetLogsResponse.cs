/*
 * Response extending BaseResponse with an array of LogDTO entries, serialized under the member
 * name LogDtos.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetLogsResponse : BaseResponse
    {
        [DataMember]
        public LogDTO[] LogDtos { get; set; }
    }
}
