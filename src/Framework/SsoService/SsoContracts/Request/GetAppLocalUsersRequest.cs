/*
 * A message with one AppId; if the sender leaves it out, the value deserializes as 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class GetAppLocalUsersRequest
    {
        [DataMember]
        public int AppId { get; set; }
    }
}
