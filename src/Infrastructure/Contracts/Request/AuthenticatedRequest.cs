/*
 * Adds a partner block, serialized as "partner", to SecureRequest so that derived request
 * contracts inherit both.
 */
using Dorlevel.Infrastructure.Contracts.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract]
    public class AuthenticatedRequest : SecureRequest
    {
        [DataMember(Name = "partner")]
        public PartnerInfo Partner { get; set; }
    }
}
