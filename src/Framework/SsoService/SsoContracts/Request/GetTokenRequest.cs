/*
 * Carries a token string together with client details: forwarded-for and remote-host strings and
 * an IsMobile flag. Each value is stored in a private field behind a plain property.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetTokenRequest
    {
        private string tokenInfoField;

        /// <summary>
        /// The value is kept as a string exactly as supplied; nothing in this contract parses or
        /// checks the forwarded-for value.
        /// </summary>
        private string forwardedForField;

        private string remoteHostField;

        private bool isMobileField;

        [DataMember()]
        public string TokenInfo
        {
            get
            {
                return this.tokenInfoField;
            }
            set
            {
                this.tokenInfoField = value;
            }
        }

        [DataMember()]
        public string ForwardedFor
        {
            get
            {
                return this.forwardedForField;
            }
            set
            {
                this.forwardedForField = value;
            }
        }

        [DataMember()]
        public string RemoteHost
        {
            get
            {
                return this.remoteHostField;
            }
            set
            {
                this.remoteHostField = value;
            }
        }

        /// <summary>
        /// This is a bool member, so a sender that leaves it out is read as false.
        /// </summary>
        [DataMember()]
        public bool IsMobile
        {
            get
            {
                return this.isMobileField;
            }
            set
            {
                this.isMobileField = value;
            }
        }
    }
}
