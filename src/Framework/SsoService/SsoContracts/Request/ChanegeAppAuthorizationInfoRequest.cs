/*
 * Carries a serialized request that changes one application's authorization settings. It holds an
 * AppId, an array of KullanpDTO entries, group, e-mail and card strings, and two flags, each sent
 * under its own property name.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class ChanegeAppAuthorizationInfoRequest
    {
        [DataMember]
        public int AppId { get; set; }
        [DataMember]
        public KullanpDTO[] KullanpDtos { get; set; }
        [DataMember]
        public string GroupCode { get; set; }
        [DataMember]
        public string EmailAdress { get; set; }
        [DataMember]
        public bool SirketAdmin { get; set; }
        [DataMember]
        public bool LimitedInternetUser { get; set; }
        [DataMember]
        public string CardId { get; set; }
    }
}
