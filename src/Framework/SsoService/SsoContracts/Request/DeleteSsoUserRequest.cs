/*
 * A message carrying only the integer UserId of the user to delete, serialized under that name.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class DeleteSsoUserRequest
    {
        [DataMember]
        public int UserId { get; set; }
    }
}
