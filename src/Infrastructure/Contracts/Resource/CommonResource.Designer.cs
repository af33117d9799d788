namespace Dorlevel.Infrastructure.Contracts.Resource {
    /// <summary>
    ///   Sınıf typesafe kaynaklar için oluşturuldu.
    /// </summary>
    // StronglyTypedResourceBuilder sınıfı araç tarafından otomatik olarak oluşturuldu.
    // Üye eklemek veya kaldırmak için bir .ResX dosyasını düzenleyin ve sonra da ResGen
    // aracını /str seçeneği ile yeniden çalıştırın veya VS projenizi oluşturun.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommonResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResource() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.Infrastructure.Contracts.Resource.CommonResource", typeof(CommonResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Geçerli iş parçacığı için CurrentUICulture özelliğini geçersiz kılar
        ///   CurrentUICulture özelliğini tüm kaynak aramaları için geçersiz kılar.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   Common benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   Error benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   LicenseExpire benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string LicenseExpire {
            get {
                return ResourceManager.GetString("LicenseExpire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   DorlevelServerTime benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string DorlevelServerTime {
            get {
                return ResourceManager.GetString("DorlevelServerTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   NoSolution benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string NoSolution {
            get {
                return ResourceManager.GetString("NoSolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R0 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R0 {
            get {
                return ResourceManager.GetString("R0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R1000 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R1000 {
            get {
                return ResourceManager.GetString("R1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R1001 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R1001 {
            get {
                return ResourceManager.GetString("R1001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R1002 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R1002 {
            get {
                return ResourceManager.GetString("R1002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R1003 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R1003 {
            get {
                return ResourceManager.GetString("R1003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R1004 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R1004 {
            get {
                return ResourceManager.GetString("R1004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R2000 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R2000 {
            get {
                return ResourceManager.GetString("R2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R2001 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R2001 {
            get {
                return ResourceManager.GetString("R2001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R2002 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R2002 {
            get {
                return ResourceManager.GetString("R2002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R2003 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R2003 {
            get {
                return ResourceManager.GetString("R2003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R2004 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R2004 {
            get {
                return ResourceManager.GetString("R2004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R2005 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R2005 {
            get {
                return ResourceManager.GetString("R2005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3000 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3000 {
            get {
                return ResourceManager.GetString("R3000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3001 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3001 {
            get {
                return ResourceManager.GetString("R3001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3002 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3002 {
            get {
                return ResourceManager.GetString("R3002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3003 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3003 {
            get {
                return ResourceManager.GetString("R3003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3004 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3004 {
            get {
                return ResourceManager.GetString("R3004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3005 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3005 {
            get {
                return ResourceManager.GetString("R3005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3006 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3006 {
            get {
                return ResourceManager.GetString("R3006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3007 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3007 {
            get {
                return ResourceManager.GetString("R3007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3008 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3008 {
            get {
                return ResourceManager.GetString("R3008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3009 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3009 {
            get {
                return ResourceManager.GetString("R3009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3010 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3010 {
            get {
                return ResourceManager.GetString("R3010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3011 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3011 {
            get {
                return ResourceManager.GetString("R3011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3012 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3012 {
            get {
                return ResourceManager.GetString("R3012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3013 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3013 {
            get {
                return ResourceManager.GetString("R3013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3014 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3014 {
            get {
                return ResourceManager.GetString("R3014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3015 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3015 {
            get {
                return ResourceManager.GetString("R3015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3016 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3016 {
            get {
                return ResourceManager.GetString("R3016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3017 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3017 {
            get {
                return ResourceManager.GetString("R3017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3018 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3018 {
            get {
                return ResourceManager.GetString("R3018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3019 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3019 {
            get {
                return ResourceManager.GetString("R3019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   R3020 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string R3020 {
            get {
                return ResourceManager.GetString("R3020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   Solution benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string Solution {
            get {
                return ResourceManager.GetString("Solution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   Warning benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
