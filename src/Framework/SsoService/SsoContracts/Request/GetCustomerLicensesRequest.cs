/*
 * Sends a CustomerCode together with a PartnerCode and PartnerPassword pair; all three are strings
 * and are null when left out.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class GetCustomerLicensesRequest
    {
        [DataMember]
        public string CustomerCode { get; set; }
        [DataMember]
        public string PartnerCode { get; set; }
        [DataMember]
        public string PartnerPassword { get; set; }
    }
}
