/*
 * Pairs an AppId with a UserId; each public property only reads and writes its private backing
 * field, so both default to 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetAppAuthorizationInfoRequest
    {
        private int appIdField;

        private int userIdField;

        /// <summary>
        /// The data member attribute sits on the property, not the field, so the wire name is AppId
        /// rather than appIdField.
        /// </summary>
        [DataMember()]
        public int AppId
        {
            get
            {
                return this.appIdField;
            }
            set
            {
                this.appIdField = value;
            }
        }

        [DataMember()]
        public int UserId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }
    }
}
