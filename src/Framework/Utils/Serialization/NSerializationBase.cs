using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Utils.Serialization
{
    /// <summary>
    /// T is the serialization class itself, as NSingleton&lt;T&gt; hands it out.
    /// </summary>
    internal abstract class NSerializationBase<T> : INSerialization where T : INSerialization, new()
    {
        public virtual SerializationBinder DefaultBinder { get; set; }

        public abstract String Serialize<TObjectType>(TObjectType objToSerialize);

        public abstract String Serialize(Object objToSerialize);

        public abstract ReturnType Deserialize<ReturnType>(string streamedObj);

        public abstract Object Deserialize(string streamedObj);
    }

    /// <summary>
    /// Creates its serializer once, on first use.
    /// </summary>
    internal abstract class NSerializationBase<T, TSerializer> : NSerializationBase<T> where T : INSerialization, new()
    {
        private TSerializer _serializer;

        protected abstract TSerializer CreateSerializer();

        protected TSerializer GetSerializer()
        {
            if (_serializer == null) _serializer = CreateSerializer();
            return _serializer;
        }
    }
}
