/*
 * Install log query that can be serialized by both XmlSerializer and DataContractSerializer, under
 * matching root and element names.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [XmlRoot("getInstallLogReq", Namespace = NamespaceConstant.Core)]
    [DataContract(Name = "getInstallLogReq", Namespace = NamespaceConstant.Core)]
    public class GetInstallLogRequest : AuthenticatedRequest
    {
		/// <summary>
		/// Nullable, so a caller can leave the log id unset instead of sending zero.
		/// </summary>
		[XmlElement("logId")]
		[DataMember(Name = "logId")]
		public long? LogId { get; set; }

		[XmlElement("customerCode")]
		[DataMember(Name = "customerCode")]
		public string CustomerCode { get; set; }

		/// <summary>
		/// Nullable for the same reason as the log id.
		/// </summary>
		[XmlElement("packageId")]
		[DataMember(Name = "packageId")]
		public int? PackageId { get; set; }
	}
}
