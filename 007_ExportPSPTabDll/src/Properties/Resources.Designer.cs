namespace ExportPSPTabDll.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed class Resources {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        private Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ExportPSPTabDll.Properties.Resources", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Error exporting talmedor(s) to PSP.
        ///
        ///Ensure you have sufficient space in the chosen PSP memory stick and try again.
        ///</summary>
        public static string ExportPSPTabDllExportErrorMsg {
            get {
                return ResourceManager.GetString("ExportPSPTabDllExportErrorMsg", _resourceCulture);
            }
        }
        
        /// <summary>
        /// Successfully exported talmedor(s) to PSP.
        ///</summary>
        public static string ExportPSPTabDllExportSuccMsg {
            get {
                return ResourceManager.GetString("ExportPSPTabDllExportSuccMsg", _resourceCulture);
            }
        }

        public static string ExportPSPTabDllNoPSPMsgText {
            get {
                return ResourceManager.GetString("ExportPSPTabDllNoPSPMsgText", _resourceCulture);
            }
        }

        /// <summary>
        /// For msgbox info: no psp is selected.
        ///</summary>
        public static string ExportPSPTabDllNoPSPSelMsgText {
            get {
                return ResourceManager.GetString("ExportPSPTabDllNoPSPSelMsgText", _resourceCulture);
            }
        }
        
        /// <summary>
        /// Not enough space for export talmedor file(s) in chooosen PSP directory.
        ///</summary>
        public static string ExportPSPTabDllNotEnoughSpaceText {
            get {
                return ResourceManager.GetString("ExportPSPTabDllNotEnoughSpaceText", _resourceCulture);
            }
        }
        
        /// <summary>
        /// Select the location to which the talmedor(s) should be saved. The locations with the PSP icon are currently accessible PSP memory sticks.
        ///</summary>
        public static string ExportPSPTabDllPathSaveToContent {
            get {
                return ResourceManager.GetString("ExportPSPTabDllPathSaveToContent", _resourceCulture);
            }
        }

        /// <summary>
        /// File extension for PSP
        ///</summary>
        public static string ExportPSPTabDllPSPExp {
            get {
                return ResourceManager.GetString("ExportPSPTabDllPSPExp", _resourceCulture);
            }
        }
        
        /// <summary>
        /// Choose the PSP memory stick to export your talmedor(s).
        ///</summary>
        public static string ExportPSPTabDllSaveToPSPContent {
            get {
                return ResourceManager.GetString("ExportPSPTabDllSaveToPSPContent", _resourceCulture);
            }
        }
        
        /// <summary>
        /// Check for PSP Memory Stick
        ///</summary>
        public static string ExportPSPTabDllWaitDialogMessage {
            get {
                return ResourceManager.GetString("ExportPSPTabDllWaitDialogMessage", _resourceCulture);
            }
        }

        /// <summary>
        /// The title in message box dialog.
        ///</summary>
        public static string GetMvAppTitle() {
            return "talmedor Reveal";
        }
    }
}
