/*
 * Converts DateTime values to and from JSON strings in day.month.year hour:minute:second form.
 * ReadJson returns null only for DateTime? targets, rejects non-string tokens and parses the day
 * before the month. WriteJson writes the same pattern, so written values read back.
 */
namespace Dorlevel.Infrastructure.Contracts.Serialization
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class LicenseDateTimeConverter : DateTimeConverterBase
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            Type type = objectType;
            bool isNullable = false;
            // Nullable<T> targets are unwrapped here, and only they may take a JSON null; any
            // other target type makes a null token throw.
            if (objectType.IsValueType && objectType.IsGenericType && (objectType.GetGenericTypeDefinition() == typeof(Nullable<>)))
            {
                type = Nullable.GetUnderlyingType(objectType);
                isNullable = true;
            }
            if (reader.TokenType == JsonToken.Null)
            {
                if (!isNullable)
                {
                    throw new Exception("Cannot convert null value to " + objectType.ToString());
                }
                return null;
            }
            if (reader.TokenType != JsonToken.String)
            {
                throw new Exception(string.Format("Unexpected token parsing date. Expected String, got {0}", reader.TokenType.ToString()));
            }
            string fecha = (string)reader.Value;
            // These patterns make parsing read the day before the month, whatever the current
            // culture's order.
            DateTimeFormatInfo format = new DateTimeFormatInfo();
            format.LongDatePattern = "dd.MM.yyyy HH:mm:ss";
            format.ShortDatePattern = "dd.MM.yyyy";
            return Convert.ToDateTime(fecha, format);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string s;
            if (value is DateTime)
            {
                DateTime time = (DateTime)value;
                // Fractional seconds and the DateTimeKind are not written, so a round trip loses
                // them.
                s = time.ToString("dd.MM.yyyy HH:mm:ss");
            }
            else
            {
                // Any value that is not a DateTime, null included, throws here.
                throw new Exception("Expected date object value.");
            }
            writer.WriteValue(s);
        }

        private static long milliseconds = new DateTime(1970, 1, 1).Ticks / TimeSpan.TicksPerMillisecond;
    }
}
