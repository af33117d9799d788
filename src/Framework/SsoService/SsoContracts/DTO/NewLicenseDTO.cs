/*
 * Carries five strings for a license request as a data contract: PartnerCode, PartnerPassword,
 * OrderId, User and Description. No IsRequired is set, so a missing member is accepted on read.
 * Any mandatory-field rules belong to the consuming code.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class NewLicenseDTO
    {
        string partnerCode;
        [DataMember]
        public string PartnerCode
        {
            get { return partnerCode; }
            set { partnerCode = value; }
        }
        string partnerPassword;
        [DataMember]
        public string PartnerPassword
        {
            get { return partnerPassword; }
            set { partnerPassword = value; }
        }
        string orderId;
        [DataMember]
        public string OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }
        string user;
        [DataMember]
        public string User
        {
            get { return user; }
            set { user = value; }
        }
        string description;
        [DataMember]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
