/*
 * Authenticated request that selects by log id only, with the same name for XML and data contract
 * serialization.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [XmlRoot("getInstallTraWithLogIdReq", Namespace = NamespaceConstant.Core)]
    [DataContract(Name = "getInstallTraWithLogIdReq", Namespace = NamespaceConstant.Core)]
    public class GetInstallTraWithLogIdRequest : AuthenticatedRequest
    {
        /// <summary>
        /// Non-nullable, unlike in GetInstallLogRequest, so an unset log id is sent as 0.
        /// </summary>
        [XmlElement("logId")]
        [DataMember(Name = "logId")]
        public long LogId { get; set; }
    }
}
