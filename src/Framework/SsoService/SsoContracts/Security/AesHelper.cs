/*
 * Decrypts Base64 text with AES, using a key and IV derived only once, in the static constructor,
 * from the decoded password and salt through Rfc2898DeriveBytes. Every Decrypt call shares the
 * single decryptor built there, so the derivation cost is paid once per process rather than per
 * call.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Dorlevel.Framework.SsoService.SsoContracts.Security
{
    [ComVisible(false)]
    public class AesHelper
    {
        private const string s1 = "";
        private const string p1 = "";
        private static string _password;
        private static string _salt;

        private static DeriveBytes _rgb;
        private static SymmetricAlgorithm _algorithm;
        private static byte[] _rgbKey;
        private static byte[] _rgbIV;

        static AesHelper()
        {
            _password = Encoding.UTF8.GetString(Convert.FromBase64String(p1));
            _salt = Encoding.UTF8.GetString(Convert.FromBase64String(s1));
            _rgb = new Rfc2898DeriveBytes(_password, Encoding.Unicode.GetBytes(_salt));
            _algorithm = new AesManaged();
            // KeySize is in bits, and shifting right by 3 divides by 8, so AesManaged's default of
            // 256 gives a 32-byte key.
            _rgbKey = _rgb.GetBytes(_algorithm.KeySize >> 3);
            // GetBytes continues the same derived stream, so the 16 IV bytes (from BlockSize 128)
            // are the ones that follow the key; swapping these two calls would change both values.
            _rgbIV = _rgb.GetBytes(_algorithm.BlockSize >> 3);
            _transform = _algorithm.CreateDecryptor(_rgbKey, _rgbIV);
        }
        
        private static ICryptoTransform _transform;

        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;

            // The one decryptor keeps state while it reads, so callers take turns with it.
            lock (_transform)
            using (var stream = new MemoryStream(Convert.FromBase64String(text)))
            using (var stream2 = new CryptoStream(stream, _transform, CryptoStreamMode.Read))
            using (var reader = new StreamReader(stream2, Encoding.Unicode))
                return reader.ReadToEnd();
        }
    }
}
