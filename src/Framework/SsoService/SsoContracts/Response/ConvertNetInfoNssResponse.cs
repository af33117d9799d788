/*
 * Response extending BaseResponse whose only added serialized member is a CustomerCode string.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class ConvertNetInfoNssResponse : BaseResponse
    {
        [DataMember]
        public string CustomerCode { get; set; }
    }
}
