/*
 * Response extending BaseResponse whose only added member is a License string.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetLicenseResponse : BaseResponse
    {
        [DataMember]
        public string License { get; set; }
    }
}
