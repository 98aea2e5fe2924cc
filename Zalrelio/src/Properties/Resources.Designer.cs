namespace Zalrelio.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zalrelio.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to The size of the destination type plus the source offset is larger than the source array..
        /// </summary>
        internal static string Argument_DestinationSizePlusSourceOffsetLargerThanSourceSize {
            get {
                return ResourceManager.GetString("Argument_DestinationSizePlusSourceOffsetLargerThanSourceSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The size of the source plus the destination offset is larger than the destination array..
        /// </summary>
        internal static string Argument_SourceSizePlusDestinationOffsetLargerThanDestinationSize {
            get {
                return ResourceManager.GetString("Argument_SourceSizePlusDestinationOffsetLargerThanDestinationSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only one instance of {0} can be created in an application domain..
        /// </summary>
        internal static string InvalidOperation_MultiSingleton {
            get {
                return ResourceManager.GetString("InvalidOperation_MultiSingleton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The type {0} must be creatable by COM: public, COM-visible and with a public parameterless constructor..
        /// </summary>
        internal static string NotSupported_MustBeComCreatable {
            get {
                return ResourceManager.GetString("NotSupported_MustBeComCreatable", resourceCulture);
            }
        }
    }
}
