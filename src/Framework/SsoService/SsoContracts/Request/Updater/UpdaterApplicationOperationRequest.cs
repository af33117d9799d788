/*
 * Request contract with an UpdaterId string and two nullable ints, AppId and SubAppId, so either
 * id can be sent as absent rather than as 0.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request.Updater
{
    [DataContract]
    public class UpdaterApplicationOperationRequest
    {
        [DataMember]
        public Nullable<int> AppId { get; set; }

        [DataMember]
        public Nullable<int> SubAppId { get; set; }

        [DataMember]
        public string UpdaterId { get; set; }
    }
}
