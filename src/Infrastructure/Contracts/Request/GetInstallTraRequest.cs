/*
 * Authenticated request carrying a customer code and an optional package id, with matching
 * XmlSerializer and DataContractSerializer names.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [XmlRoot("getInstallTraReq", Namespace = NamespaceConstant.Core)]
    [DataContract(Name = "getInstallTraReq", Namespace = NamespaceConstant.Core)]
    public class GetInstallTraRequest : AuthenticatedRequest
    {
        [DataMember(Name = "customerCode")]
        [XmlElement("customerCode")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// Nullable, so leaving it unset is distinguishable from package 0.
        /// </summary>
        [XmlElement("packageId")]
        [DataMember(Name = "packageId")]
        public int? PackageId { get; set; }
    }
}
