using System.Runtime.InteropServices;
using System.Web.UI;
using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using Dorlevel.Framework.Types;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Serialization;
using Dorlevel.Framework.Utils.Extensions;
using Formatting = Newtonsoft.Json.Formatting;
using IFormatter = System.Runtime.Serialization.IFormatter;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using NToolkit;

namespace Dorlevel.Framework.Utils.Serialization
{
    /// <summary>
    /// Choose by payload. JSON writes non-public members and $type. JSONLight writes public members
    /// with $type. JSONSimple writes public members only. BSON writes binary JSON with type names
    /// on every value.
    /// </summary>
    [ComVisible(false)]
    public class NSerializer
    {
        /// <summary>
        /// Bütün object'leri serialize edip geri deserialize edebilir,
        /// onun dışındakilerde string'e çevirdikten sonra geri çevrildiğinde için de kullanılabilir.        
        /// </summary>
        public static INSerialization Binary
        {
            get { return NSingleton<NBinSerialization>.Instance(); }
        }

        public static INSerialization JSON
        {
            get { return NSingleton<NJSONSerialization>.Instance(); }
        }

        public static INSerialization JSONLight
        {
            get { return NSingleton<NJSONSerializationLight>.Instance(); }
        }

        public static INSerialization JSONSimple
        {
            get { return NSingleton<NJSONSerializationSimple>.Instance(); }
        }

        public static INSerialization BSON
        {
            get { return NSingleton<NBSONSerialization>.Instance(); }
        }

        /// <summary>
        /// DataContract ile serialize işlemi yapar, interface olan tiplerde kullanılamaz.
        /// İnterface olmayan abstract sınıf, ya da nesnelerin Type bilgilerini için de kullanılabilir.
        /// Deserialize yapılıp, aynı tipe geri dönülebilir.
        /// dikkat edilmesi gereken: bilgilerin Data Contract Attribute'leri ile işaretlenmiş olmasıdır.
        /// </summary>
        public static INSerialization DC //Tipin kendi, yada alt sınıflarına serialize eder.
        {
            // Only the generic Serialize and Deserialize work here; the untyped overloads throw.
            get { return NSingleton<NDataContractSerialization>.Instance(); }
        }
    }
}
