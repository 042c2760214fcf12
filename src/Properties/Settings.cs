namespace HexViewer.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // Mono's settings provider writes a setting that still holds its default as an empty
            // value; assigning each setting its own value makes it write the value itself.
            foreach (global::System.Configuration.SettingsProperty Property in this.Properties) {
                this[Property.Name] = this[Property.Name];
            }
        }
    }
}
