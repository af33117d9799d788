/*
 * Request built directly on SecureRequest, so it has no partner block. It carries only a license
 * string.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "updateVersionRequest", Namespace = NamespaceConstant.Core)]
    public class UpdateVersionRequest : SecureRequest
    {
		[DataMember(Name = "license")]
		public string License { get; set; }
    }
}
