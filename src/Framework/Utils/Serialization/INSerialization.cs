/*
 * Contract for serializing any object to a string and reading it back, either untyped or cast to a
 * given type, with a settable serialization binder.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Utils.Serialization
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface INSerialization
    {
        SerializationBinder DefaultBinder { get; set; }

        String Serialize<TObjectType>(TObjectType objToSerialize);

        String Serialize(Object objToSerialize);

        ReturnType Deserialize<ReturnType>(string streamedObj);

        Object Deserialize(string streamedObj);
    }
}
