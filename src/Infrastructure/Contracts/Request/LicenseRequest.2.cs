using Dorlevel.Infrastructure.Contracts.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    /// <summary>
    /// Sealed, unlike most requests here, so no type can extend it.
    /// </summary>
    [DataContract(Name = "getLicenseRequest", Namespace = NamespaceConstant.Core)]
    public sealed class LicenseRequest : AuthenticatedRequest
    {
        [DataMember(Name = "orderNo")]
        public string OrderNo { get; set; }

		[DataMember(Name = "install")]
		public InstallInfo Install { get; set; }
	}
}
