/*
 * Carries a single KullanpDTO; its wire name matches the property name, and it is null when the
 * message omits it.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetAppLocalUserRequest
    {
        [DataMember()]
        public KullanpDTO KullanpDTO { get; set; }
    }
}
