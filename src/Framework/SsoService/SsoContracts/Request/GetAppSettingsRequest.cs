/*
 * Looks up application settings by AppId, SubAppId and SettingsKey, each exposed through a plain
 * getter and setter over a private field.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract()]
    [ComVisible(false)]
    public class GetAppSettingsRequest
    {
        /// <summary>
        /// Nullable ints let a caller leave the application or sub-application unset. An unset
        /// value deserializes as null rather than 0, so it stays distinct from an explicit 0.
        /// </summary>
        private int? appIdField;
        private int? subAppIdField;
        /// <summary>
        /// The key string is null when omitted.
        /// </summary>
        private string settingsKeyField;

        [DataMember()]
        public int? AppId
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
        public int? SubAppId
        {
            get
            {
                return this.subAppIdField;
            }
            set
            {
                this.subAppIdField = value;
            }
        }

        [DataMember()]
        public string SettingsKey
        {
            get
            {
                return this.settingsKeyField;
            }
            set
            {
                this.settingsKeyField = value;
            }
        }
    }
}
