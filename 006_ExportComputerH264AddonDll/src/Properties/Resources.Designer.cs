namespace ExportComputerH264AddonDll.Properties {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Resources {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ExportComputerH264AddonDll.Properties.Resources", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }

        public static string ExportComputerH264AddonDll169Text {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDll169Text", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDll43Text {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDll43Text", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllAdvWndTitle {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllAdvWndTitle", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllAudioLabelContent {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllAudioLabelContent", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllAudioText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllAudioText", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllChangeSetting {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllChangeSetting", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllDefaultText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllDefaultText", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllFormatLabelContent {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllFormatLabelContent", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllFrameLabelContent {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllFrameLabelContent", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllkHzText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllkHzText", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllMonoText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllMonoText", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllOKText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllOKText", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllStereoText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllStereoText", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllUnknownText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllUnknownText", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllVideoLabelContent {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllVideoLabelContent", _resourceCulture);
            }
        }

        public static string ExportComputerH264AddonDllVideoText {
            get {
                return ResourceManager.GetString("ExportComputerH264AddonDllVideoText", _resourceCulture);
            }
        }
    }
}
