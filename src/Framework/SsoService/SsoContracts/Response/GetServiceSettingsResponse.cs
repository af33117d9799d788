/*
 * Response with a ServiceSettings object held in a public field, which DataMember serializes in
 * the same way as a property.
 */
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Settings;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetServiceSettingsResponse : BaseResponse
    {
        [DataMember]
        public ServiceSettings ServiceSettings;
    }
}
