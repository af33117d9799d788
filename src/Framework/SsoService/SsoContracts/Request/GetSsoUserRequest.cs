/*
 * Identifies a single SSO user by SsoUserId, exposed through a property over the private
 * ssoUserIdField.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetSsoUserRequest
    {
        private int ssoUserIdField;

        /// <summary>
        /// This is an int, so an absent value deserializes as 0.
        /// </summary>
        [DataMember()]
        public int SsoUserId
        {
            get
            {
                return this.ssoUserIdField;
            }
            set
            {
                this.ssoUserIdField = value;
            }
        }
    }
}
