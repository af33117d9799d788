namespace Dorlevel.Infrastructure.Contracts.Resource {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ModuleResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ModuleResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dorlevel.Infrastructure.Contracts.Resource.ModuleResource", typeof(ModuleResource).Assembly);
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
        
        internal static string M0 {
            get {
                return ResourceManager.GetString("M0", resourceCulture);
            }
        }
        
        internal static string M1 {
            get {
                return ResourceManager.GetString("M1", resourceCulture);
            }
        }
        
        internal static string M10 {
            get {
                return ResourceManager.GetString("M10", resourceCulture);
            }
        }
        
        internal static string M11 {
            get {
                return ResourceManager.GetString("M11", resourceCulture);
            }
        }
        
        internal static string M12 {
            get {
                return ResourceManager.GetString("M12", resourceCulture);
            }
        }
        
        internal static string M13 {
            get {
                return ResourceManager.GetString("M13", resourceCulture);
            }
        }
        
        internal static string M14 {
            get {
                return ResourceManager.GetString("M14", resourceCulture);
            }
        }
        
        internal static string M15 {
            get {
                return ResourceManager.GetString("M15", resourceCulture);
            }
        }
        
        internal static string M16 {
            get {
                return ResourceManager.GetString("M16", resourceCulture);
            }
        }
        
        internal static string M17 {
            get {
                return ResourceManager.GetString("M17", resourceCulture);
            }
        }
        
        internal static string M18 {
            get {
                return ResourceManager.GetString("M18", resourceCulture);
            }
        }
        
        internal static string M19 {
            get {
                return ResourceManager.GetString("M19", resourceCulture);
            }
        }
        
        internal static string M2 {
            get {
                return ResourceManager.GetString("M2", resourceCulture);
            }
        }
        
        internal static string M20 {
            get {
                return ResourceManager.GetString("M20", resourceCulture);
            }
        }
        
        internal static string M21 {
            get {
                return ResourceManager.GetString("M21", resourceCulture);
            }
        }
        
        internal static string M22 {
            get {
                return ResourceManager.GetString("M22", resourceCulture);
            }
        }
        
        internal static string M23 {
            get {
                return ResourceManager.GetString("M23", resourceCulture);
            }
        }
        
        internal static string M24 {
            get {
                return ResourceManager.GetString("M24", resourceCulture);
            }
        }
        
        internal static string M25 {
            get {
                return ResourceManager.GetString("M25", resourceCulture);
            }
        }
        
        internal static string M26 {
            get {
                return ResourceManager.GetString("M26", resourceCulture);
            }
        }
        
        internal static string M27 {
            get {
                return ResourceManager.GetString("M27", resourceCulture);
            }
        }
        
        internal static string M28 {
            get {
                return ResourceManager.GetString("M28", resourceCulture);
            }
        }
        
        internal static string M29 {
            get {
                return ResourceManager.GetString("M29", resourceCulture);
            }
        }
        
        internal static string M3 {
            get {
                return ResourceManager.GetString("M3", resourceCulture);
            }
        }
        
        internal static string M30 {
            get {
                return ResourceManager.GetString("M30", resourceCulture);
            }
        }
        
        internal static string M31 {
            get {
                return ResourceManager.GetString("M31", resourceCulture);
            }
        }
        
        internal static string M32 {
            get {
                return ResourceManager.GetString("M32", resourceCulture);
            }
        }
        
        internal static string M33 {
            get {
                return ResourceManager.GetString("M33", resourceCulture);
            }
        }
        
        internal static string M34 {
            get {
                return ResourceManager.GetString("M34", resourceCulture);
            }
        }
        
        internal static string M35 {
            get {
                return ResourceManager.GetString("M35", resourceCulture);
            }
        }
        
        internal static string M36 {
            get {
                return ResourceManager.GetString("M36", resourceCulture);
            }
        }
        
        internal static string M37 {
            get {
                return ResourceManager.GetString("M37", resourceCulture);
            }
        }
        
        internal static string M38 {
            get {
                return ResourceManager.GetString("M38", resourceCulture);
            }
        }
        
        internal static string M39 {
            get {
                return ResourceManager.GetString("M39", resourceCulture);
            }
        }
        
        internal static string M4 {
            get {
                return ResourceManager.GetString("M4", resourceCulture);
            }
        }
        
        internal static string M40 {
            get {
                return ResourceManager.GetString("M40", resourceCulture);
            }
        }
        
        internal static string M41 {
            get {
                return ResourceManager.GetString("M41", resourceCulture);
            }
        }
        
        internal static string M42 {
            get {
                return ResourceManager.GetString("M42", resourceCulture);
            }
        }
        
        internal static string M43 {
            get {
                return ResourceManager.GetString("M43", resourceCulture);
            }
        }
        
        internal static string M44 {
            get {
                return ResourceManager.GetString("M44", resourceCulture);
            }
        }
        
        internal static string M45 {
            get {
                return ResourceManager.GetString("M45", resourceCulture);
            }
        }
        
        internal static string M46 {
            get {
                return ResourceManager.GetString("M46", resourceCulture);
            }
        }
        
        internal static string M47 {
            get {
                return ResourceManager.GetString("M47", resourceCulture);
            }
        }
        
        internal static string M48 {
            get {
                return ResourceManager.GetString("M48", resourceCulture);
            }
        }
        
        internal static string M49 {
            get {
                return ResourceManager.GetString("M49", resourceCulture);
            }
        }
        
        internal static string M5 {
            get {
                return ResourceManager.GetString("M5", resourceCulture);
            }
        }
        
        internal static string M50 {
            get {
                return ResourceManager.GetString("M50", resourceCulture);
            }
        }
        
        internal static string M51 {
            get {
                return ResourceManager.GetString("M51", resourceCulture);
            }
        }
        
        internal static string M52 {
            get {
                return ResourceManager.GetString("M52", resourceCulture);
            }
        }
        
        internal static string M53 {
            get {
                return ResourceManager.GetString("M53", resourceCulture);
            }
        }
        
        internal static string M54 {
            get {
                return ResourceManager.GetString("M54", resourceCulture);
            }
        }
        
        internal static string M55 {
            get {
                return ResourceManager.GetString("M55", resourceCulture);
            }
        }
        
        internal static string M56 {
            get {
                return ResourceManager.GetString("M56", resourceCulture);
            }
        }
        
        internal static string M57 {
            get {
                return ResourceManager.GetString("M57", resourceCulture);
            }
        }
        
        internal static string M58 {
            get {
                return ResourceManager.GetString("M58", resourceCulture);
            }
        }
        
        internal static string M59 {
            get {
                return ResourceManager.GetString("M59", resourceCulture);
            }
        }
        
        internal static string M6 {
            get {
                return ResourceManager.GetString("M6", resourceCulture);
            }
        }
        
        internal static string M60 {
            get {
                return ResourceManager.GetString("M60", resourceCulture);
            }
        }
        
        internal static string M61 {
            get {
                return ResourceManager.GetString("M61", resourceCulture);
            }
        }
        
        internal static string M62 {
            get {
                return ResourceManager.GetString("M62", resourceCulture);
            }
        }
        
        internal static string M63 {
            get {
                return ResourceManager.GetString("M63", resourceCulture);
            }
        }
        
        internal static string M64 {
            get {
                return ResourceManager.GetString("M64", resourceCulture);
            }
        }
        
        internal static string M65 {
            get {
                return ResourceManager.GetString("M65", resourceCulture);
            }
        }
        
        internal static string M66 {
            get {
                return ResourceManager.GetString("M66", resourceCulture);
            }
        }
        
        internal static string M67 {
            get {
                return ResourceManager.GetString("M67", resourceCulture);
            }
        }
        
        internal static string M68 {
            get {
                return ResourceManager.GetString("M68", resourceCulture);
            }
        }
        
        internal static string M69 {
            get {
                return ResourceManager.GetString("M69", resourceCulture);
            }
        }
        
        internal static string M7 {
            get {
                return ResourceManager.GetString("M7", resourceCulture);
            }
        }
        
        internal static string M70 {
            get {
                return ResourceManager.GetString("M70", resourceCulture);
            }
        }
        
        internal static string M71 {
            get {
                return ResourceManager.GetString("M71", resourceCulture);
            }
        }
        
        internal static string M72 {
            get {
                return ResourceManager.GetString("M72", resourceCulture);
            }
        }
        
        internal static string M73 {
            get {
                return ResourceManager.GetString("M73", resourceCulture);
            }
        }
        
        internal static string M74 {
            get {
                return ResourceManager.GetString("M74", resourceCulture);
            }
        }
        
        internal static string M75 {
            get {
                return ResourceManager.GetString("M75", resourceCulture);
            }
        }
        
        internal static string M76 {
            get {
                return ResourceManager.GetString("M76", resourceCulture);
            }
        }
        
        internal static string M77 {
            get {
                return ResourceManager.GetString("M77", resourceCulture);
            }
        }
        
        internal static string M78 {
            get {
                return ResourceManager.GetString("M78", resourceCulture);
            }
        }
        
        internal static string M79 {
            get {
                return ResourceManager.GetString("M79", resourceCulture);
            }
        }
        
        internal static string M8 {
            get {
                return ResourceManager.GetString("M8", resourceCulture);
            }
        }
        
        internal static string M80 {
            get {
                return ResourceManager.GetString("M80", resourceCulture);
            }
        }
        
        internal static string M81 {
            get {
                return ResourceManager.GetString("M81", resourceCulture);
            }
        }
        
        internal static string M82 {
            get {
                return ResourceManager.GetString("M82", resourceCulture);
            }
        }
        
        internal static string M83 {
            get {
                return ResourceManager.GetString("M83", resourceCulture);
            }
        }
        
        internal static string M84 {
            get {
                return ResourceManager.GetString("M84", resourceCulture);
            }
        }
        
        internal static string M85 {
            get {
                return ResourceManager.GetString("M85", resourceCulture);
            }
        }
        
        internal static string M86 {
            get {
                return ResourceManager.GetString("M86", resourceCulture);
            }
        }
        
        internal static string M87 {
            get {
                return ResourceManager.GetString("M87", resourceCulture);
            }
        }
        
        internal static string M88 {
            get {
                return ResourceManager.GetString("M88", resourceCulture);
            }
        }
        
        internal static string M89 {
            get {
                return ResourceManager.GetString("M89", resourceCulture);
            }
        }
        
        internal static string M9 {
            get {
                return ResourceManager.GetString("M9", resourceCulture);
            }
        }
        
        internal static string M90 {
            get {
                return ResourceManager.GetString("M90", resourceCulture);
            }
        }
        
        internal static string M91 {
            get {
                return ResourceManager.GetString("M91", resourceCulture);
            }
        }
        
        internal static string M92 {
            get {
                return ResourceManager.GetString("M92", resourceCulture);
            }
        }
        
        internal static string M93 {
            get {
                return ResourceManager.GetString("M93", resourceCulture);
            }
        }
    }
}
