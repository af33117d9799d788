/*
 * Adds no members. An acknowledgement carries only the result fields inherited from BaseResponse.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "acknowledgementResponse", Namespace = NamespaceConstant.Core)]
    public class AcknowledgementResponse : BaseResponse
    {
    }
}
