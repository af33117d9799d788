/*
 * Response extending BaseResponse with an array of LicenseSummaryDTO, serialized under the member
 * name LicenseSummaries.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetLicensesResponse : BaseResponse
    {
        [DataMember]
        public LicenseSummaryDTO[] LicenseSummaries { get; set; }
    }
}
