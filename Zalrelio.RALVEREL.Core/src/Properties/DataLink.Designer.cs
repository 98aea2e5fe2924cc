namespace Zalrelio.RALVEREL.Core.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class DataLink : global::System.Configuration.ApplicationSettingsBase {
        
        private static DataLink defaultInstance = ((DataLink)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DataLink())));
        
        public DataLink() {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>Returns the default <see cref="DataLink"/></summary>
        public static DataLink Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The default number of milliseconds before a time-out occurs while waiting for a p" +
            "acket.")]
        public int ResponseTimeout {
            get {
                return ((int)(this["ResponseTimeout"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("The number of milliseconds of silence within a frame after which the receiver res" +
            "ynchronizes; -1 disables it.")]
        public int InterByteTimeout {
            get {
                return ((int)(this["InterByteTimeout"]));
            }
        }
    }
}
