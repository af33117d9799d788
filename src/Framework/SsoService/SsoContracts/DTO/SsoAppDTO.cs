/*
 * Pairs AppId and SubAppId as a data contract. Both are int?, so either can be null instead of 0,
 * unlike the plain int AppId in the other DTOs.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class SsoAppDTO
    {
        int? appId;
        [DataMember]
        public int? AppId
        {
            get { return appId; }
            set { appId = value; }
        }

        int? subAppId;
        [DataMember]
        public int? SubAppId
        {
            get { return subAppId; }
            set { subAppId = value; }
        }
    }
}
