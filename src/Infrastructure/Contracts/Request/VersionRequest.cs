/*
 * Sealed request on SecureRequest, without partner info, carrying a package id and a customer
 * number.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "getVersion", Namespace = NamespaceConstant.Core)]
    public sealed class VersionRequest : SecureRequest
    {
		/// <summary>
		/// Non-nullable, so an unset package id is sent as 0.
		/// </summary>
		[DataMember(Name = "packageId")]
		public int PackageId { get; set; }
		
		[DataMember(Name = "customerNo")]
		public string CustomerNo { get; set; }
	}
}
