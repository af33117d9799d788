using System.IO;
using System.Text;

namespace Dorlevel.Framework.Utils.Extensions
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class StreamExtensions
    {
        /// <summary>
        /// ISO-8859-1 maps each byte to one char and back, so binary content survives the trip.
        /// </summary>
        private static readonly Encoding ByteEncoding = Encoding.GetEncoding(28591);

        /// <summary>
        /// The whole stream, from its start, whatever its position.
        /// </summary>
        public static string StreamToStr(this Stream stream)
        {
            stream.Position = 0;
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return ByteEncoding.GetString(copy.ToArray());
            }
        }

        public static MemoryStream StrToStream(this string text)
        {
            return new MemoryStream(ByteEncoding.GetBytes(text));
        }
    }
}
