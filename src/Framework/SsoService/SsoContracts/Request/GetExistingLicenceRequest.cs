/*
 * Carries a long InstallMasId plus the same customer code, partner code and partner password
 * strings as GetCustomerLicensesRequest; the id defaults to 0 when omitted.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class GetExistingLicenceRequest
    {
        [DataMember]
        public long InstallMasId { get; set; }
        [DataMember]
        public string PartnerCode { get; set; }
        [DataMember]
        public string PartnerPassword { get; set; }
        [DataMember]
        public string CustomerCode { get; set; }
    }
}
