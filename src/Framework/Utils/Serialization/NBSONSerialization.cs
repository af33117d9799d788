/*
 * Serializes objects to BSON through a Newtonsoft JsonSerializer and back, carrying the result as
 * a string. CreateSerializer configures the serializer that GetSerializer hands out, so writing
 * and reading share the same type-name settings. The generic overloads only cast to or from object
 * and then reuse the non-generic paths.
 */
using Dorlevel.Framework.Utils.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Serialization;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters;

namespace Dorlevel.Framework.Utils.Serialization
{
    /// <summary>
    /// JSON serialization is SLOW!
    /// </summary>
    internal class NBSONSerialization : NSerializationBase<NBSONSerialization, JsonSerializer>
    {
        protected override JsonSerializer CreateSerializer()
        {
            // TypeNameHandling.All writes the .NET type name for every object and collection. The
            // Simple assembly style leaves out version and key, so reading can rebuild the
            // concrete types.
            return new JsonSerializer
            {
                TypeNameAssemblyFormat = FormatterAssemblyStyle.Simple,
                TypeNameHandling = TypeNameHandling.All
            };
        }

        public override String Serialize<TObjectType>(TObjectType objToSerialize)
        {
            return Serialize((Object) objToSerialize);
        }

        public override String Serialize(Object objToSerialize)
        {
            using (var ms = new MemoryStream())
            {
                var bwriter = new BsonWriter(ms);
                GetSerializer().Serialize(bwriter, objToSerialize);
                bwriter.Flush();
                return ms.StreamToStr();
            }
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            return (ReturnType)Deserialize(streamedObj);
        }

        public override Object Deserialize(string streamedObj)
        {
            using (var ms = streamedObj.StrToStream())
            {
                // Rewinds so that the BsonReader starts at the first byte, whatever position
                // StrToStream leaves the stream in.
                ms.Seek(0, SeekOrigin.Begin);
                return GetSerializer().Deserialize(new BsonReader(ms));
            }
        }
    }
}
