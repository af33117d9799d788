namespace Dorlevel.Infrastructure.Contracts.Resource {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PackageResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PackageResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.Infrastructure.Contracts.Resource.PackageResource", typeof(PackageResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        internal static string P0 {
            get {
                return ResourceManager.GetString("P0", resourceCulture);
            }
        }
        
        internal static string P1 {
            get {
                return ResourceManager.GetString("P1", resourceCulture);
            }
        }
        
        internal static string P10 {
            get {
                return ResourceManager.GetString("P10", resourceCulture);
            }
        }
        
        internal static string P11 {
            get {
                return ResourceManager.GetString("P11", resourceCulture);
            }
        }
        
        internal static string P12 {
            get {
                return ResourceManager.GetString("P12", resourceCulture);
            }
        }
        
        internal static string P13 {
            get {
                return ResourceManager.GetString("P13", resourceCulture);
            }
        }
        
        internal static string P14 {
            get {
                return ResourceManager.GetString("P14", resourceCulture);
            }
        }
        
        internal static string P17 {
            get {
                return ResourceManager.GetString("P17", resourceCulture);
            }
        }
        
        internal static string P18 {
            get {
                return ResourceManager.GetString("P18", resourceCulture);
            }
        }
        
        internal static string P2 {
            get {
                return ResourceManager.GetString("P2", resourceCulture);
            }
        }
        
        internal static string P3 {
            get {
                return ResourceManager.GetString("P3", resourceCulture);
            }
        }
        
        internal static string P5 {
            get {
                return ResourceManager.GetString("P5", resourceCulture);
            }
        }
        
        internal static string P6 {
            get {
                return ResourceManager.GetString("P6", resourceCulture);
            }
        }
        
        internal static string P7 {
            get {
                return ResourceManager.GetString("P7", resourceCulture);
            }
        }
        
        internal static string P8 {
            get {
                return ResourceManager.GetString("P8", resourceCulture);
            }
        }
        
        internal static string P9 {
            get {
                return ResourceManager.GetString("P9", resourceCulture);
            }
        }
    }
}
