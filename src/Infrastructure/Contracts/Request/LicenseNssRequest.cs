/*
 * Authenticated request carrying raw bytes under the hyphenated member name "netinfo-nss".
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "getLicenseNssRequest", Namespace = NamespaceConstant.Core)]
    public class LicenseNssRequest : AuthenticatedRequest
    {
        /// <summary>
        /// DataContractSerializer writes byte arrays as base64 text.
        /// </summary>
        [DataMember(Name = "netinfo-nss")]
        public byte[] NetInfoNss { get; set; }
    }
}
