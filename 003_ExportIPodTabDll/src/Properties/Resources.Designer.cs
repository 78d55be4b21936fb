#pragma warning disable 1591

namespace ExportIPodTabDll.Properties {
    /// <summary>
    ///  Strongly-typed resource class. For looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    public sealed class Resources {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;

        private Resources() {
        }
        
        /// <summary>
        ///  Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                    global::System.Resources.ResourceManager temp = _resourceManager;
                if (object.ReferenceEquals(temp, null)) {
                    temp = new global::System.Resources.ResourceManager("ExportIPodTabDll.Properties.Resources", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///  Overrides the current thread's CurrentUICulture property for all
        ///  resource lookups using this strongly typed resource class.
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
        
        public static string ExportIPodTabDllErrorMsg {
            get {
                return ResourceManager.GetString("ExportIPodTabDllErrorMsg", _resourceCulture);
            }
        }
        
        public static string ExportIPodTabDllhypLinkiTunesGuide {
            get {
                return ResourceManager.GetString("ExportIPodTabDllhypLinkiTunesGuide", _resourceCulture);
            }
        }
        
        public static string ExportIPodTabDllSuccMsg {
            get {
                return ResourceManager.GetString("ExportIPodTabDllSuccMsg", _resourceCulture);
            }
        }
        
        public static string ShareIPodTabErrorITuneNotExistMsg {
            get {
                return ResourceManager.GetString("ShareIPodTabErrorITuneNotExistMsg", _resourceCulture);
            }
        }
        
        public static string ShareIpodTabExportIpodTitleString {
            get {
                return ResourceManager.GetString("ShareIpodTabExportIpodTitleString", _resourceCulture);
            }
        }
        
        public static string ShareIPodTabSTRADDONDESCstring {
            get {
                return ResourceManager.GetString("ShareIPodTabSTRADDONDESCstring", _resourceCulture);
            }
        }
        
        public static string ShareIPodTabWaitDialogMessage {
            get {
                return ResourceManager.GetString("ShareIPodTabWaitDialogMessage", _resourceCulture);
            }
        }

        public static string GetMvAppTitle() {
            return "talmedor Reveal";
        }
    }
}

#pragma warning restore 1591
