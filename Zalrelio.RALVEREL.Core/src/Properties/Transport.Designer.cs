namespace Zalrelio.RALVEREL.Core.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Transport : global::System.Configuration.ApplicationSettingsBase {
        
        private static Transport defaultInstance = ((Transport)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Transport())));
        
        public Transport() {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>Returns the default <see cref="Transport"/></summary>
        public static Transport Default {
            get {
                return defaultInstance;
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
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The default idle time between retries in milliseconds.")]
        public int RetryIdleTime {
            get {
                return ((int)(this["RetryIdleTime"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The default maximum number of retries.")]
        public int MaxRetries {
            get {
                return ((int)(this["MaxRetries"]));
            }
        }
    }
}
