/*
 * Converts a value to and from DataContract XML held in a string, with the type argument T as the
 * root contract in both directions.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml;
using System.IO;
using Dorlevel.Framework.Utils.Extensions;


namespace Dorlevel.Framework.Utils.Serialization
{
    [System.Runtime.InteropServices.ComVisible(false)]

    [System.Obsolete("Not used anymore. Use NSerializer.DC instead if possible", false)]
    public static class NDCSerialization
    {
        public static String Serialize<T>(T objToSerialize)
        {
            using (var stream = new MemoryStream())
            {
                try
                {
                    // The serializer is built for typeof(T), the compile-time type, so the root
                    // element follows T's contract rather than the runtime type's.
                    new DataContractSerializer(typeof(T)).WriteObject(stream, objToSerialize);
                    return stream.StreamToStr();
                }
                finally
                {
                    stream.Close();
                }
            }
        }

        public static T Deserialize<T>(String serializedObject)
        {
            // Every reader quota is raised to int.MaxValue, so large arrays, long strings or
            // deeply nested documents are not rejected by the default limits.
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas
            {
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue,
                MaxStringContentLength = int.MaxValue
            };

            using (MemoryStream ms = serializedObject.StrToStream())
            {
                using (XmlDictionaryReader xdr = XmlDictionaryReader.CreateTextReader(ms, quotas))
                {
                    try
                    {
                        // Passing true makes ReadObject check that the root element matches T's
                        // contract name and namespace, and throw on a mismatch.
                        return (T)new DataContractSerializer(typeof(T)).ReadObject(xdr, true);
                    }
                    finally
                    {
                        xdr.Close();
                        ms.Close();
                    }
                }
            }
        }

    }
}
