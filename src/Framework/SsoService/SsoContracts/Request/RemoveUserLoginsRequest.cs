/*
 * A message with just a Username string, so the user is named by name rather than by an id.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class RemoveUserLoginsRequest
    {
        [DataMember]
        public string Username { get; set; }
    }
}
