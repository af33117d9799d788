/*
 * Response extending BaseResponse with a CustomerLicenses entity taken from the infrastructure
 * contracts rather than from an SSO DTO.
 */
using Dorlevel.Infrastructure.Contracts.Entity;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetCustomerLicensesResponse : BaseResponse
    {
        [DataMember]
        public CustomerLicenses CustomerLicenses { get; set; }
    }
}
