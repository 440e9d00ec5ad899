/*
 * User-scoped application settings for window themes, saving, the last save directory, batch
 * selections and the output file-name format, stored through the INI-based settings provider named
 * in the attribute. A single synchronized instance is shared through Default. Each property reads
 * and writes the base class's string-indexed store, and a property that has never been set gets
 * the value from its DefaultSettingValue attribute.
 */
namespace ObFontGen.Properties {
    
    
    [global::System.Configuration.SettingsProviderAttribute(typeof(IniSettings.IniProvider))]
    internal sealed class SystemSettings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that different threads can use the shared store.
        /// </summary>
        private static SystemSettings defaultInstance = ((SystemSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SystemSettings())));
        
        /// <summary>
        /// Kept in a section of its own, so that saving it leaves Settings.Default's "System" section alone.
        /// </summary>
        public SystemSettings() {
            // The section name goes into Context, which ApplicationSettingsBase passes along to
            // its settings providers.
            this.Context["Section"] = "AppSettings";
        }
        
        public static SystemSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The "False" default string is converted to a bool before this cast sees it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public bool DisableWindowThemes {
            get {
                return ((bool)(this["DisableWindowThemes"]));
            }
            set {
                this["DisableWindowThemes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public bool SaveUserSettings {
            get {
                return ((bool)(this["SaveUserSettings"]));
            }
            set {
                this["SaveUserSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string LastSaveDirectory {
            get {
                return ((string)(this["LastSaveDirectory"]));
            }
            set {
                this["LastSaveDirectory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string SelectedBatchItems {
            get {
                return ((string)(this["SelectedBatchItems"]));
            }
            set {
                this["SelectedBatchItems"] = value;
            }
        }
        
        /// <summary>
        /// The default is a composite format string with three placeholders, ending in ".fnt".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("{0}{1}{2}.fnt")]
        public string FileNameFormat {
            get {
                return ((string)(this["FileNameFormat"]));
            }
            set {
                this["FileNameFormat"] = value;
            }
        }
    }
}
