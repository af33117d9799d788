/*
 * Names one application and one SSO user by integer id, with each property backed by its own
 * private field.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetAppUserRequest
    {
        private int applicationIdField;
        private int ssoUserIdField;

        /// <summary>
        /// ApplicationId and SsoUserId are plain ints, so an omitted value arrives as 0, not null.
        /// </summary>
        [DataMember()]
        public int ApplicationId
        {
            get
            {
                return this.applicationIdField;
            }
            set
            {
                this.applicationIdField = value;
            }
        }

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
