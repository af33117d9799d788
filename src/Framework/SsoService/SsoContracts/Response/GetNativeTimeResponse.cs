/*
 * Response extending BaseResponse that returns the time as a string, not as a DateTime.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetNativeTimeResponse : BaseResponse
    {
        [DataMember]
        public string Time { get; set; }
    }
}
