/*
 * Serializes to DataContract XML only through the generic methods, because the type argument
 * chooses the contract and the non-generic overloads throw. Serialize writes into a memory stream
 * and returns it as a string. Deserialize reads that string back with unlimited reader quotas.
 */
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Dorlevel.Framework.Utils.Serialization
{
    internal class NDataContractSerialization : NSerializationBase<NDataContractSerialization>
    {
        public override String Serialize<TObjectType>(TObjectType objToSerialize)
        {
            // An unassigned object yields String.Empty rather than an XML document, and
            // Deserialize maps an unassigned string back to default(ReturnType).
            if (objToSerialize.NotAssigned()) return String.Empty;

            DataContractSerializer dataContractSer = new DataContractSerializer(typeof(TObjectType));
            using (MemoryStream ms = new MemoryStream())
            {
                dataContractSer.WriteObject(ms, objToSerialize);
                // Rewinds to the start, since WriteObject leaves the stream positioned at its end.
                ms.Position = 0;
                return ms.StreamToStr();
            }
        }

        public override String Serialize(Object objToSerialize)
        {
            // Without a type argument there is no contract to build the serializer from, so this
            // overload always throws MethodAccessException.
            throw new MethodAccessException(String.Format("{0} sınıfı için Generic tipli Serialize metodu kullanılmalıdır.", GetType().Name));
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            if (streamedObj.NotAssigned()) return default(ReturnType);
            using (MemoryStream ms = streamedObj.StrToStream())
            {
                using (XmlDictionaryReader xdr = XmlDictionaryReader.CreateTextReader(ms, new XmlDictionaryReaderQuotas
                {
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxDepth = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue,
                    MaxStringContentLength = int.MaxValue
                }))
                {
                    try
                    {
                        var dataContractSer = new DataContractSerializer(typeof (ReturnType));
                        // True checks the root element against ReturnType's contract name and
                        // throws on a mismatch.
                        return (ReturnType) dataContractSer.ReadObject(xdr, true);
                    }
                    finally
                    {
                        xdr.Close();
                        ms.Close();
                    }
                }
            }
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Object Deserialize(string streamedObj)
        {
            throw new NotSupportedException();
        }
    }
}
