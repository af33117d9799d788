/*
 * Writes a JSON array with one object per list item, holding only the named fields, each value
 * read through DataBinder.Eval.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Formatting = System.Xml.Formatting;
using Newtonsoft.Json;

namespace Dorlevel.Framework.Utils.Serialization
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Obsolete("Not used anymore. Use NSerializer.JSON instead if possible", false)]
    public static class NJsonSerializer
    {
        public static String Serialize<T>(ICollection<T> list, IList<String> fieldsToSerialize)
        {
            StringBuilder sbJSON = new StringBuilder();
            StringWriter stringWriter = new StringWriter(sbJSON);
            using (JsonWriter jsonWriter = new JsonTextWriter(stringWriter))
            {
                jsonWriter.WriteStartArray();
                foreach (T listItem in list)
                {
                    jsonWriter.WriteStartObject();
                    foreach (String field in fieldsToSerialize)
                    {
                        jsonWriter.WritePropertyName(field);
                        // DataBinder.Eval resolves the field by reflection and accepts dotted
                        // paths to nested properties, so each field string is both the JSON key
                        // and the lookup expression.
                        jsonWriter.WriteValue(System.Web.UI.DataBinder.Eval(listItem, field));
                    }
                    jsonWriter.WriteEndObject();
                }
                // WriteEnd closes the open array, so an empty list gives [].
                jsonWriter.WriteEnd();
                return sbJSON.ToString();
            }
        }
    }
}
