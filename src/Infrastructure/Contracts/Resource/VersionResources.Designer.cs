namespace Dorlevel.Infrastructure.Contracts.Resource {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class VersionResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VersionResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.Infrastructure.Contracts.Resource.VersionResources", typeof(VersionResources).Assembly);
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
        
        internal static string MV0 {
            get {
                return ResourceManager.GetString("MV0", resourceCulture);
            }
        }
        
        internal static string MV1 {
            get {
                return ResourceManager.GetString("MV1", resourceCulture);
            }
        }
        
        internal static string MV2 {
            get {
                return ResourceManager.GetString("MV2", resourceCulture);
            }
        }
        
        internal static string MV3 {
            get {
                return ResourceManager.GetString("MV3", resourceCulture);
            }
        }
        
        internal static string SV0 {
            get {
                return ResourceManager.GetString("SV0", resourceCulture);
            }
        }
        
        internal static string SV1 {
            get {
                return ResourceManager.GetString("SV1", resourceCulture);
            }
        }
        
        internal static string SV2 {
            get {
                return ResourceManager.GetString("SV2", resourceCulture);
            }
        }
        
        internal static string SV3 {
            get {
                return ResourceManager.GetString("SV3", resourceCulture);
            }
        }
        
        internal static string SV4 {
            get {
                return ResourceManager.GetString("SV4", resourceCulture);
            }
        }
        
        internal static string SV5 {
            get {
                return ResourceManager.GetString("SV5", resourceCulture);
            }
        }
    }
}
