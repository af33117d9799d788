/*
 * Authenticated request whose root and contract name, getInstallTraReq, and members match
 * GetInstallTraRequest, so both serialize to the same shape.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [XmlRoot("getInstallTraReq", Namespace = NamespaceConstant.Core)]
    [DataContract(Name = "getInstallTraReq", Namespace = NamespaceConstant.Core)]
    public class GetLicensesRequest : AuthenticatedRequest
	{
		[DataMember(Name = "customerCode")]
		[XmlElement("customerCode")]
		public string CustomerCode { get; set; }

		/// <summary>
		/// Nullable, so an unset package id is sent as absent instead of 0.
		/// </summary>
		[DataMember(Name = "packageId")]
		[XmlElement("packageId")]
		public int? PackageId { get; set; }
	}
}
