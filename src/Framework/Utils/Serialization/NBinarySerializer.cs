using System.Runtime.InteropServices;
using System.IO;
using System.Runtime;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ICSharpCode.SharpZipLib.Zip;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using System;

namespace Dorlevel.Framework.Utils.Serialization
{
    /// <summary>
    /// Wraps one BinaryFormatter whose binder is this instance. On write, types are named through
    /// BindToName. On read, types are looked up through BindToType.
    /// </summary>
    [ComVisible(false)]
    [Obsolete("Not used anymore. Use NSerializer.Binary instead if possible", false)]
    public class NBinarySerializer : SerializationBinder
    {
        private BinaryFormatter formatter;

        #region Constructor

        /// <summary>
        /// default constructor
        /// </summary>
        public NBinarySerializer()
        {
            formatter = new BinaryFormatter();
            // The binder is set only here. Every call in this class goes through this formatter.
            formatter.Binder = this;
        }

        #endregion

        /// <summary>
        /// deserializes object from the specified serialization stream.
        /// </summary>
        /// <param name="serializationStream"></param>
        /// <returns></returns>
        public object Deserialize(Stream serializationStream)
        {
            try
            {
                return formatter.Deserialize(serializationStream);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception, with the original kept as
                // InnerException.
                throw new Exception("Object could not be deserialized with default binary formatter", ex);
            }
        }

        /// <summary>
        /// deserializes object from the specified serialization array
        /// </summary>
        /// <param name="data">data which will be deserialzied</param>
        /// <returns></returns>
        public object DeserializeObject(byte[] data)
        {
            using (Stream stream = new MemoryStream(data))
            {
                try
                {
                    return formatter.Deserialize(stream);
                }
                catch (Exception ex)
                {
                    throw new Exception("Object could not be deserialized with default binary formatter", ex);
                }
            }
        }

        /// <summary>
        /// serializes the object to the specified serialization stream.
        /// </summary>
        /// <param name="serializationStream">any stream</param>
        /// <param name="entity">entity data</param>
        public void Serialize(Stream serializationStream, object entity)
        {
            try
            {
                formatter.Serialize(serializationStream, entity);
            }
            catch (Exception ex)
            {
                throw new Exception("Object could not be serialized with default binary formatter", ex);
            }
        }

        /// <summary>
        /// serialzies the enttiy into the stream and returns it as an array of byte
        /// </summary>
        /// <param name="entity">entity data</param>
        /// <returns></returns>
        public byte[] SerializeObject(object entity)
        {
            using (Stream stream = new MemoryStream())
            {
                try
                {
                    formatter.Serialize(stream, entity);
                    // ToArray copies the whole buffer whatever the stream position.
                    return ((MemoryStream) stream).ToArray();
                }
                catch (Exception ex)
                {
                    throw new Exception("Object could not be serialized with default binary formatter", ex);
                }
            }
        }

        /// <summary>
        /// Fix: Versiyon uyuşmazlığı nedeniyle deserialize hatası alınıyordu. Desteklenen Typelar'ın assembly bilgileri .Net Version'dan bağımsız yazıldı.
        /// </summary>
        public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            // Null names tell the formatter to fall back to its own naming. The base call below
            // also leaves them null.
            assemblyName = null;
            typeName = null;
            if (serializedType == null)
                return;
            // Types without a base type (object, interfaces) are never remapped.
            if (serializedType.BaseType != null)
            {
                // A type assignable to any listed base type is recorded under its immediate base
                // type's name and assembly. That base is not necessarily the listed type. Example:
                // with listed B and C : B, D : C, a D is written as C. On read, the base type is
                // created, not the derived one.
                foreach (Type t in NToolkit.Serializer.BaseSerilizableTypes)
                {
                    if (t.IsAssignableFrom(serializedType))
                    {
                        assemblyName = serializedType.BaseType.Assembly.FullName;
                        typeName = serializedType.BaseType.FullName;
                        return;
                    }
                }
            }

            base.BindToName(serializedType, out assemblyName, out typeName);
        }

        public override Type BindToType(String assemblyName, String typeName)
        {
            // This builds an assembly-qualified name such as "Ns.Type, Asm". Type.GetType returns
            // null when the type cannot be resolved.
            return Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
        }
    }
}
