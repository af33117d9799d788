// Stand-in for the SSO service, not the real one: what its settings file holds.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Settings;

namespace SsoService
{
    /// <summary>
    /// The settings file (XML): the service settings, the global settings and each application's
    /// settings JSON.
    /// </summary>
    public class SsoServiceSettings
    {
        public ServiceSettings ServiceSettings;

        public GlobalSettingsDTO GlobalSettings;

        [XmlElement("App")]
        public List<AppSettings> Apps = new List<AppSettings>();

        public static SsoServiceSettings Load(string path)
        {
            using (var reader = File.OpenText(path))
                return (SsoServiceSettings)new XmlSerializer(typeof(SsoServiceSettings)).Deserialize(reader);
        }
    }

    public class AppSettings
    {
        [XmlAttribute]
        public int Id;

        /// <summary>
        /// The application's settings, as JSON.
        /// </summary>
        [XmlText]
        public string Json;
    }
}
