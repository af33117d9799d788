using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace EFaturaContracts
{
    /// <summary>
    /// BinaryFormatter form of the results that the console hands its caller.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// A null object gives an empty array.
        /// </summary>
        public static byte[] ObjectToByteArray(object obj)
        {
            if (obj == null) return new byte[0];
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// An empty array gives null.
        /// </summary>
        public static object ByteArrayToObject(byte[] bytes)
        {
            if (bytes.Length == 0) return null;
            using (var ms = new MemoryStream(bytes))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
