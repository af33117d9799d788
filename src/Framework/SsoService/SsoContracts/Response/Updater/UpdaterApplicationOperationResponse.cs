/*
 * Service reply that returns one SsoUpdaterApplicationDTO next to the BaseResponse members; the
 * property is null until the sender assigns it.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response.Updater
{
    [DataContract][ComVisible(false)]
    public class UpdaterApplicationOperationResponse : BaseResponse
    {
        [DataMember]
        public SsoUpdaterApplicationDTO SsoUpdaterApplicationDTO { get; set; }
    }
}
