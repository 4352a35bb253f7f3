namespace Peltevel.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.1.2")]
        public string Connection_IPAddress {
            get {
                return ((string)(this["Connection_IPAddress"]));
            }
            set {
                this["Connection_IPAddress"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("502")]
        public string Connection_Port {
            get {
                return ((string)(this["Connection_Port"]));
            }
            set {
                this["Connection_Port"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Connection_ComPort {
            get {
                return ((string)(this["Connection_ComPort"]));
            }
            set {
                this["Connection_ComPort"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string Connection_DeviceModel_RS485 {
            get {
                return ((string)(this["Connection_DeviceModel_RS485"]));
            }
            set {
                this["Connection_DeviceModel_RS485"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string DeviceRegionType {
            get {
                return ((string)(this["DeviceRegionType"]));
            }
            set {
                this["DeviceRegionType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public string Connection_BaudRate {
            get {
                return ((string)(this["Connection_BaudRate"]));
            }
            set {
                this["Connection_BaudRate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string Connection_SlaveId {
            get {
                return ((string)(this["Connection_SlaveId"]));
            }
            set {
                this["Connection_SlaveId"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int TCPReadTimeout {
            get {
                return ((int)(this["TCPReadTimeout"]));
            }
            set {
                this["TCPReadTimeout"] = value;
            }
        }
    }
}
