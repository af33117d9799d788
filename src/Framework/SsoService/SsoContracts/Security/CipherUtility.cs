/*
 * Symmetric string encryption helpers plus a SHA-512 hex hash. Encrypt<T> and Decrypt<T> derive a
 * key and IV on every call with Rfc2898DeriveBytes and carry UTF-16 text as Base64, except that
 * Decrypt with AesManaged hands off to AesHelper and its cached decryptor. The Rijndael pair
 * instead builds a 16-byte key straight from the key string's UTF-8 bytes and encodes text as
 * UTF-8, so the two pairs' outputs are not interchangeable.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Dorlevel.Framework.SsoService.SsoContracts.Security
{
    /// <summary>
    /// Encryption / Decrpytion Tools
    /// </summary>
    [ComVisible(false)]
    public class CipherUtility
    {
        private const string s1 = "";
        private const string p1 = "S0VZX1BMQUNFSE9MREVS";
        private const string rp1 = "S0VZX1BMQUNFSE9MREVS";

        public static string Encrypt<T>(string value, bool toLower = false) where T : SymmetricAlgorithm, new()
        {
            // Folding the listed letters to ASCII first means, for example, "Çağ" and "Cag"
            // encrypt to the same Base64 text, since key and IV are fixed.
            value = ConvertFromTurkish(value);

            if (toLower)
                value = string.IsNullOrEmpty(value) ? value : value.ToLowerInvariant();
            
            var key = Encoding.UTF8.GetString(Convert.FromBase64String(""));
            var salt = Encoding.UTF8.GetString(Convert.FromBase64String(s1));
            DeriveBytes rgb = new Rfc2898DeriveBytes(key, Encoding.Unicode.GetBytes(salt));

            var algorithm = new T();
            // KeySize and BlockSize are bits and >> 3 turns them into bytes: AesManaged's 256 and
            // 128 give 32 and 16, TripleDESCryptoServiceProvider's 192 and 64 give 24 and 8. Key
            // then IV is the order Decrypt<T> repeats.
            var rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
            var rgbIV = rgb.GetBytes(algorithm.BlockSize >> 3);
            var transform = algorithm.CreateEncryptor(rgbKey, rgbIV);

            using (var stream = new MemoryStream())
            {
                using (var stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                {
                    using (var writer = new StreamWriter(stream2, Encoding.Unicode))
                    {
                        writer.Write(value);
                    }
                }
                // ToArray runs only after the CryptoStream is disposed, because disposing it
                // writes the final padded block; ToArray still works on the closed MemoryStream.
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static string Decrypt<T>(string text) where T : SymmetricAlgorithm, new()
        {
            // The match is on the type's simple name, ignoring case; AesHelper then also returns
            // null for null or empty text.
            if (typeof(T).Name.Equals("AesManaged", StringComparison.InvariantCultureIgnoreCase))
            {
                return AesHelper.Decrypt(text);
            }

            if (string.IsNullOrEmpty(text)) return null;
            
            var key = Encoding.UTF8.GetString(Convert.FromBase64String(""));
            var salt = Encoding.UTF8.GetString(Convert.FromBase64String(s1));
            DeriveBytes rgb = new Rfc2898DeriveBytes(key, Encoding.Unicode.GetBytes(salt));

            var algorithm = new T();
            var rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
            var rgbIV = rgb.GetBytes(algorithm.BlockSize >> 3);
            var transform = algorithm.CreateDecryptor(rgbKey, rgbIV);

            using (var stream = new MemoryStream(Convert.FromBase64String(text)))
            {
                using (var stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read))
                {
                    using (var reader = new StreamReader(stream2, Encoding.Unicode))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }

        public static string HashSha512Managed(string text)
        {
            // The text is hashed as UTF-16 little-endian bytes, so hashing the same string as
            // UTF-8 elsewhere gives a different digest; null text throws from GetBytes.
            UnicodeEncoding ue = new UnicodeEncoding();
            byte[] hashValue;
            byte[] message = ue.GetBytes(text);
            SHA512Managed hashString = new SHA512Managed();
            string hex = "";

            hashValue = hashString.ComputeHash(message);
            foreach (byte x in hashValue)
            {
                // Each of the 64 digest bytes becomes two lowercase hex digits, 0x0A as "0a",
                // giving a 128-character result.
                hex += String.Format("{0:x2}", x);
            }
            return hex;
        }


        public static string DecryptRijndaelManaged(string textToDecrypt, string key)
        {
            try
            {
                RijndaelManaged rijndaelCipher = new RijndaelManaged();

                rijndaelCipher.Mode = CipherMode.CBC;
                rijndaelCipher.Padding = PaddingMode.PKCS7;

                rijndaelCipher.KeySize = 0x80;
                rijndaelCipher.BlockSize = 0x80;

                byte[] encryptedData = Convert.FromBase64String(textToDecrypt);
                // A non-empty key is used after a UTF-8 round trip; a null or empty key falls back
                // to the built-in Base64 constant.
                var tKey = Encoding.UTF8.GetString(!string.IsNullOrEmpty(key)
                    ? Encoding.UTF8.GetBytes(key)
                    : Convert.FromBase64String("S0VZX1BMQUNFSE9MREVS"));
                byte[] pwdBytes = Encoding.UTF8.GetBytes(tKey);
                // The key is cut or zero-padded to 16 bytes: "abc" becomes 61 62 63 followed by 13
                // zero bytes, and only the first 16 UTF-8 bytes of a longer key count.
                byte[] keyBytes = new byte[0x10];
                int len = pwdBytes.Length;

                if (len > keyBytes.Length)
                {
                    len = keyBytes.Length;
                }

                Array.Copy(pwdBytes, keyBytes, len);

                rijndaelCipher.Key = keyBytes;
                rijndaelCipher.IV = keyBytes;

                byte[] plainText = rijndaelCipher.CreateDecryptor().TransformFinalBlock(encryptedData, 0, encryptedData.Length);

                return Encoding.UTF8.GetString(plainText);
            }
            catch
            {
                // Any failure, such as bad Base64, a wrong key or broken padding, returns null
                // instead of throwing.
                return null;
            }
        }

        public static string EncryptRijndaelManaged(string textToEncrypt, string key)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();

            rijndaelCipher.Mode = CipherMode.CBC;
            rijndaelCipher.Padding = PaddingMode.PKCS7;

            rijndaelCipher.KeySize = 0x80;
            rijndaelCipher.BlockSize = 0x80;

            byte[] pwdBytes = Encoding.UTF8.GetBytes(!string.IsNullOrEmpty(key) ? key : Encoding.UTF8.GetString(Convert.FromBase64String("")));
            byte[] keyBytes = new byte[0x10];
            int len = pwdBytes.Length;

            if (len > keyBytes.Length)
            {
                len = keyBytes.Length;
            }

            Array.Copy(pwdBytes, keyBytes, len);

            rijndaelCipher.Key = keyBytes;
            rijndaelCipher.IV = keyBytes;
            ICryptoTransform transform = rijndaelCipher.CreateEncryptor();
            byte[] textArr = Encoding.UTF8.GetBytes(textToEncrypt);
            // Nothing is caught here, so a null textToEncrypt throws. PKCS7 pads to the next
            // 16-byte boundary: 5 UTF-8 bytes give 16 bytes and 24 Base64 characters, while
            // exactly 16 give 32 bytes and 44 characters.
            return Convert.ToBase64String(transform.TransformFinalBlock(textArr, 0, textArr.Length));
        }


        public static string ConvertFromTurkish(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            return s.Replace('Ğ', 'G')
            .Replace('Ü', 'U')
            .Replace('Ş', 'S')
            .Replace('İ', 'I')
            .Replace('Ö', 'O')
            .Replace('Ç', 'C')
            .Replace('ğ', 'g')
            .Replace('ü', 'u')
            .Replace('ş', 's')
            .Replace('ö', 'o')
            .Replace('ç', 'c')
            .Replace('ı', 'i');
        }
    }
}
