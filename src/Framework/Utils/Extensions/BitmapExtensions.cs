/*
 * Saves a bitmap as JPEG at the highest quality setting, choosing the JPEG encoder from the
 * installed codecs and passing it a single quality parameter.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace Dorlevel.Framework.Utils.Extensions
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class BitmapExtensions
    {
        public static void SaveJPG100(this Bitmap bitmap, string fileName)
        {
            // First throws InvalidOperationException when no installed encoder has the JPEG format
            // ID.
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (var parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, 100L);
                bitmap.Save(fileName, codec, parameters);
            }
        }
    }
}
