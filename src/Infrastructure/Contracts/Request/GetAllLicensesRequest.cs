/*
 * Data contract "getAllLicenses" in the core namespace: an authenticated request whose only own
 * member is a customer code.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "getAllLicenses", Namespace = NamespaceConstant.Core)]
    public class GetAllLicensesRequest : AuthenticatedRequest
    {
        [DataMember(Name = "customerCode")]
        public string CustomerCode { get; set; }
    }
}
