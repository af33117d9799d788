/*
 * Requests several SSO users at once through the SsoUserIds array, held in a private field behind
 * a plain property.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetSsoUsersRequest
    {

        private int[] ssoUserIdsField;

        /// <summary>
        /// The array is null when omitted; an empty array arrives as a separate, non-null value.
        /// </summary>
        [DataMember()]
        public int[] SsoUserIds
        {
            get
            {
                return this.ssoUserIdsField;
            }
            set
            {
                this.ssoUserIdsField = value;
            }
        }
    }
}
