namespace uSpotted.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator"+
        "", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::SELLEVEL.Nntp.NntpServer headerServer {
            get {
                return ((global::SELLEVEL.Nntp.NntpServer)(this["headerServer"]));
            }
            set {
                this["headerServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::SELLEVEL.Nntp.NntpServer downloadServer {
            get {
                return ((global::SELLEVEL.Nntp.NntpServer)(this["downloadServer"]));
            }
            set {
                this["downloadServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::SELLEVEL.Nntp.NntpServer uploadServer {
            get {
                return ((global::SELLEVEL.Nntp.NntpServer)(this["uploadServer"]));
            }
            set {
                this["uploadServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("free.pt")]
        public string spotGroup {
            get {
                return ((string)(this["spotGroup"]));
            }
            set {
                this["spotGroup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("alt.binaries.ftd")]
        public string nzbGroup {
            get {
                return ((string)(this["nzbGroup"]));
            }
            set {
                this["nzbGroup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Both")]
        public global::DevExpress.XtraEditors.SplitPanelVisibility splitControlSpotOverview_Panelvisibility {
            get {
                return ((global::DevExpress.XtraEditors.SplitPanelVisibility)(this["splitControlSpotOverview_Panelvisibility"]));
            }
            set {
                this["splitControlSpotOverview_Panelvisibility"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Both")]
        public global::DevExpress.XtraEditors.SplitPanelVisibility splitControlMainView_PanelVisibility {
            get {
                return ((global::DevExpress.XtraEditors.SplitPanelVisibility)(this["splitControlMainView_PanelVisibility"]));
            }
            set {
                this["splitControlMainView_PanelVisibility"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int splitControlSpotOverview_SplitterLocation {
            get {
                return ((int)(this["splitControlSpotOverview_SplitterLocation"]));
            }
            set {
                this["splitControlSpotOverview_SplitterLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NzbDownloadButtonTag_DownloadType {
            get {
                return ((int)(this["NzbDownloadButtonTag_DownloadType"]));
            }
            set {
                this["NzbDownloadButtonTag_DownloadType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0.0.0")]
        public string InstalledVesion {
            get {
                return ((string)(this["InstalledVesion"]));
            }
            set {
                this["InstalledVesion"] = value;
            }
        }
    }
}
