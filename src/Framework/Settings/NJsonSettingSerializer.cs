/*
 * Turns a settings JSON string into an object of the type given at construction, using Json.NET.
 * JsonData has to be set before Deserialize; callers cast the returned object.
 */
using System;
using Newtonsoft.Json;

namespace Dorlevel.Framework.Settings
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NJsonSettingSerializer
    {
        private readonly Type _settingsType;

        public NJsonSettingSerializer(Type settingsType)
        {
            _settingsType = settingsType;
        }

        public string JsonData { get; set; }

        public object Deserialize()
        {
            return JsonConvert.DeserializeObject(JsonData, _settingsType);
        }
    }
}
