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
    internal class InstallLogCodeResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InstallLogCodeResource() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.Infrastructure.Contracts.Resource.InstallLogCodeResource", typeof(InstallLogCodeResource).Assembly);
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
        ///   C10 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C10 {
            get {
                return ResourceManager.GetString("C10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C11 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C11 {
            get {
                return ResourceManager.GetString("C11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C12 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C12 {
            get {
                return ResourceManager.GetString("C12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C13 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C13 {
            get {
                return ResourceManager.GetString("C13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C14 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C14 {
            get {
                return ResourceManager.GetString("C14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C2 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C2 {
            get {
                return ResourceManager.GetString("C2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C5 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C5 {
            get {
                return ResourceManager.GetString("C5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C6 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C6 {
            get {
                return ResourceManager.GetString("C6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C7 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C7 {
            get {
                return ResourceManager.GetString("C7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C8 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C8 {
            get {
                return ResourceManager.GetString("C8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   İşleme yazılımı dışındaki kodlar tarafından aramaya ayrılmış olan,
        ///   C9 benzeri yerelleştirilmiş dize bulur.
        /// </summary>
        internal static string C9 {
            get {
                return ResourceManager.GetString("C9", resourceCulture);
            }
        }
    }
}
