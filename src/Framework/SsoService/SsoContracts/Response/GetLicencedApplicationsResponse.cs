/*
 * Response extending BaseResponse with LicencedApps, a public field rather than a property;
 * DataMember serializes fields too.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetLicencedApplicationsResponse : BaseResponse
    {
        [DataMember]
        public LicencedAppDTO[] LicencedApps;
    }
}
