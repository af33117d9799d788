/*
 * Carries one ApplicationId, stored in a private field behind a plain property.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetAppUsersRequest
    {
        private int applicationIdField;

        /// <summary>
        /// The data member is on the property, so the serialized name is ApplicationId; an omitted
        /// value becomes 0.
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
    }
}
