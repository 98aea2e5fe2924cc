namespace Zalrelio.RALVEREL.Core.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Session : global::System.Configuration.ApplicationSettingsBase {
        
        private static Session defaultInstance = ((Session)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Session())));
        
        public Session() {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>Returns the default <see cref="Session"/></summary>
        public static Session Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The number of milliseconds before a time-out occurs while scanning for a device.")]
        public int ScanTimeout {
            get {
                return ((int)(this["ScanTimeout"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The number of milliseconds between each device scan operation.")]
        public int ScanInterval {
            get {
                return ((int)(this["ScanInterval"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The maximum number of threads to use for scanning.")]
        public int ScanMaxThreads {
            get {
                return ((int)(this["ScanMaxThreads"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The maximum number of times a device scan operation may fail before the previously " +
            "detected device is discarded.")]
        public int ScanMaxFailures {
            get {
                return ((int)(this["ScanMaxFailures"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The default number of milliseconds before a time-out occurs while waiting for a r" +
            "esponse.")]
        public int ResponseTimeout {
            get {
                return ((int)(this["ResponseTimeout"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("A semicolon delimited list of serial stream port names to exclude from scanning.")]
        public string ScanExcludedPortNames {
            get {
                return ((string)(this["ScanExcludedPortNames"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("A semicolon delimited list of communicator types to exclude from scanning.")]
        public string ScanExcludedProtocols {
            get {
                return ((string)(this["ScanExcludedProtocols"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The device firmware version has to match exactly.")]
        public bool ExactFirmwareVersion {
            get {
                return ((bool)(this["ExactFirmwareVersion"]));
            }
        }
    }
}
