/*
 * Response that adds no members, so only what BaseResponse defines is serialized.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetNewLicenseResponse : BaseResponse
    {
    }
}
