/*
 * Asks for the applications of one user, named by the integer UserId held in a private field.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetUserApplicationsRequest
    {
        private int userIdField;

        /// <summary>
        /// If UserId is left off the wire, it reads as 0.
        /// </summary>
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
