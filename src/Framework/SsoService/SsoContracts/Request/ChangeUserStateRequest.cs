/*
 * Names one user by UserId together with the Enabled state to set; if Enabled is omitted it
 * deserializes as false.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class ChangeUserStateRequest
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public bool Enabled { get; set; }
    }
}
