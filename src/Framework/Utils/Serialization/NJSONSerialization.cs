/*
 * Wraps JsonConvert with one JsonSerializerSettings object per instance, built in the constructor
 * and shared by every serialize and deserialize call. Two switches shape it: whether non-public
 * members are included and whether type names are written. The three concrete classes pick full,
 * light and simple combinations.
 */
using Dorlevel.Framework.Utils.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Serialization;
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace Dorlevel.Framework.Utils.Serialization
{
    internal class NJSONSerializationBase<T> : NSerializationBase<T> where T : INSerialization, new()
    {
        private JsonSerializerSettings jss = new JsonSerializerSettings();

        public NJSONSerializationBase() : this(false, true)
        {
        }

        protected NJSONSerializationBase(bool publicPropOnly, bool handleObjectNames = true)
        {
            if (!publicPropOnly)
            {
                DefaultContractResolver cr = new DefaultContractResolver();
                // Adding NonPublic to the resolver's search flags lets it find non-public members
                // as well as public ones.
                cr.DefaultMembersSearchFlags |= System.Reflection.BindingFlags.NonPublic;
                jss.ContractResolver = cr;
            }
            if (handleObjectNames)
            {
                // Objects writes a $type entry on objects but not on arrays, and Simple names the
                // assembly without its version.
                jss.TypeNameHandling = TypeNameHandling.Objects; // TypeNameHandling.Objects;; default.setting bugfix, Objects (arrays'da yarar), Auto, All (string'lerde bozuyor)

                jss.TypeNameAssemblyFormat = FormatterAssemblyStyle.Simple;
            }
            else
                jss.TypeNameHandling = TypeNameHandling.None;
        }

        public override SerializationBinder DefaultBinder
        {
            get
            {
                // The binder lives on the shared settings, so setting it changes type resolution
                // for every later call on this instance.
                return jss.Assigned() ? jss.Binder : null;
            }
            set
            {
                if (jss.Assigned()) jss.Binder = value;
            }
        }

        public override string Serialize<TObjectType>(TObjectType objToSerialize)
        {
            return Serialize((object) objToSerialize);
        }

        public override string Serialize(Object objToSerialize)
        {
            return JsonConvert.SerializeObject(objToSerialize, jss);
        }

        public override ReturnType Deserialize<ReturnType>(string streamedObj)
        {
            return JsonConvert.DeserializeObject<ReturnType>(streamedObj, jss);
        }

        public override Object Deserialize(string streamedObj)
        {
            // Without a target type, the result's type comes from $type entries; with type names
            // off, Newtonsoft returns its generic JSON tokens.
            return JsonConvert.DeserializeObject(streamedObj, jss);
        }
    }

    internal class NJSONSerialization : NJSONSerializationBase<NJSONSerialization>
    {
        /// <summary>
        /// handleObjectNames keeps its default of true, so this class gives non-public members plus
        /// type names.
        /// </summary>
        public NJSONSerialization() : base(false) { }
    }

    internal class NJSONSerializationLight : NJSONSerializationBase<NJSONSerializationLight>
    {
        public NJSONSerializationLight()
            : base(true, true)
        {
        }
    }

    internal class NJSONSerializationSimple : NJSONSerializationBase<NJSONSerializationSimple>
    {
        //Tüm propertyleri json formatında basar.
        public NJSONSerializationSimple()
            : base(true, false)
        {
        }
    }
}
