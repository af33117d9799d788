/*
 * Binary serialization to and from strings. A lazily created BinaryFormatter writes the object
 * into a memory stream, and StreamExtensions turns those bytes into a string one char per byte;
 * reading follows the same path in reverse. The binder lives on that one shared formatter, so
 * setting it affects every later call on the same instance.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Utils.Serialization
{
    internal class NBinSerialization : NSerializationBase<NBinSerialization, BinaryFormatter>
    {
        protected override BinaryFormatter CreateSerializer()
        {
            return new BinaryFormatter();
        }

        public override SerializationBinder DefaultBinder
        {
            get { return GetSerializer().Binder; }
            set { GetSerializer().Binder = value; }
        }

        public override String Serialize<TObjectType>(TObjectType objToSerialize)
        {
            return Serialize((Object) objToSerialize);
        }

        public override String Serialize(Object objToSerialize)
        {
            using (var ms = new MemoryStream())
            {
                GetSerializer().Serialize(ms, objToSerialize);
                return ms.StreamToStr();
            }
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            // The cast throws InvalidCastException when the stored object is not a ReturnType.
            return (ReturnType) Deserialize(streamedObj);
        }

        public override Object Deserialize(string streamedObj)
        {
            using (var ms = streamedObj.StrToStream())
            {
                return GetSerializer().Deserialize(ms);
            }
        }
    }
}
