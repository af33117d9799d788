/*
 * Holds a single integer array under its property's wire name; if the array is omitted it arrives
 * as null.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class GetAppUsersForRightsRequest
    {
        [DataMember]
        public int[] DorlevelAdminInfo { get; set; }
    }
}
