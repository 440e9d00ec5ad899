using System;
using System.IO;

#region Namespaces
using System.Configuration;
using System.Collections.Specialized;
using IniSettings.INIFileInterop;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
#endregion

namespace IniSettings
{
    /// <summary>
    /// Marks a setting type whose values are left out of non-system sections.
    /// </summary>
    public class IgnorableIniSettingAttribute : System.Attribute
    {
        public IgnorableIniSettingAttribute() { }
    }
    /// <summary>
    /// Settings provider that stores settings in an INI file.
    /// The section is taken from the "Section" entry of the settings context;
    /// if none is given the "System" section is used.
    /// 
    /// To use this use a settings class like this in your container:
    /// [SettingsProvider(typeof(IniProvider))]
    /// and call 
    /// - ApplicationSettingsBase.Save() to synchronize data. 
    /// - ApplicationSettingsBase.Reset() to restore default settings.
    /// </summary>
    public class IniProvider : SettingsProvider
    {
        private string _appName = "";

        #region Overriden SettingsProvider Properties
        public override string ApplicationName    
        {
            get { return _appName;}
            set { _appName = value; }
        } 
        public override string Name { get { return "IniProvider"; }}    
        #endregion
    
        #region Configuration Initialize
        public override void Initialize(string name, NameValueCollection config)
        {
            // The config passed in is not read, and the application name always comes from the
            // entry assembly's file name.
            Assembly ass = Assembly.GetEntryAssembly();
            _appName = Path.GetFileNameWithoutExtension(ass.Location);
        }
        #endregion

        /// <summary>
        /// The Ini File lies in the folder of the entry assembly
        /// and carries its name with the extension .ini.
        /// </summary>
        public static string IniFileName
        {
            get
            {
                Assembly ass = Assembly.GetEntryAssembly();
                // For example, C:\Apps\Tool.exe gives C:\Apps\Tool.ini.
                string iniAppPathFile = Path.ChangeExtension(Path.Combine(Path.GetDirectoryName(ass.Location), Path.GetFileNameWithoutExtension(ass.Location)), ".ini");
                return iniAppPathFile;
            }
        }


        #region Private Static Functions for String manipulations
        /// <summary>
        /// Determines for a given setting property value whether it should be
        /// persisted based on current value and the default value. Default values
        /// are not persisted unless forced.
        /// </summary>
        /// <param name="spv"></param>
        /// <returns></returns>
        static string GetStringForSettings(SettingsPropertyValue spv, bool force)
        {
            // only write entries with non-default values
            if (spv.UsingDefaultValue && !force)
                return null;

            // The attribute is looked up on the setting's type, not on the property, and only
            // without force, so System and AppSettings sections still write ignorable types.
            if (!force && spv.Property.PropertyType.GetCustomAttributes(typeof(IgnorableIniSettingAttribute), false).Length > 0)
                return null;

            // The serialized form is preferred, and the live PropertyValue is used only when
            // nothing has been serialized.
            if (spv.SerializedValue != null)
            {
                string serializedValue = spv.SerializedValue.ToString();
                string defaultValue = spv.Property.DefaultValue != null ? spv.Property.DefaultValue.ToString() : string.Empty;

                // Values whose text matches the default's text are skipped even when
                // UsingDefaultValue is false. The comparison is case-sensitive.
                if (force || string.Compare(serializedValue, defaultValue) != 0)
                {
                    StringBuilder Sb = new StringBuilder();
                    Sb.Append(spv.Name);
                    Sb.Append("=");
                    Sb.Append(serializedValue);
                    return Sb.ToString();
                }
            }
            else if (spv.PropertyValue != null)
            {
                string propValue = spv.PropertyValue.ToString();
                string defaultValue = spv.Property.DefaultValue != null ? spv.Property.DefaultValue.ToString() : string.Empty; 

                if (force || string.Compare(propValue, defaultValue) != 0)
                {
                    StringBuilder Sb = new StringBuilder();
                    Sb.Append(spv.Name);
                    Sb.Append("=");
                    Sb.Append(propValue);
                    return Sb.ToString();
                }
            }
            // Returning null means the caller writes no entry for this setting.
            return null;
        } 
        #endregion

        #region Private Static Functions and propertu for Section retrieval
        static string GetSection(SettingsContext context)
        {
            // Without a "Section" key in the context, settings go to the "System" section.
            if (!context.ContainsKey("Section"))
                return "System";
            return context["Section"].ToString();
        } 
        #endregion

        #region Public function for getting/setting properties
        // ***************************************************************************************
        // GETS Properties
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection ppc)
        {
            string fileName = IniFileName;
            List<string> iniFile = INIWrapper.GetINISection(fileName, GetSection(context));

            SettingsPropertyValueCollection spvc = new SettingsPropertyValueCollection();
            Dictionary<string, string> spcMap = new Dictionary<string, string>();
            foreach (string setting in iniFile)
            {
                // Only the first '=' splits, so a value may hold '=' itself. A line without '='
                // maps to an empty value, and when a name appears twice, the later line wins.
                string[] split = setting.Split(new char[] { '=' }, 2);
                spcMap[split[0].Trim()] = split.Length > 1 ? split[1].Trim() : string.Empty;
            }

            SettingsPropertyValue spv;
            string value;
            foreach (SettingsProperty prop in ppc)
            {
                spv = new SettingsPropertyValue(prop);
                value = null;
                // Properties absent from the section get no serialized value, so the base class
                // falls back to their default.
                if (spcMap.TryGetValue(prop.Name, out value))
                    spv.SerializedValue = value;
                spvc.Add(spv);
            }
            return spvc;
        }

        // ***************************************************************************************
        // SETS Properties
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection ppvc)
        {
            bool writeIfDefault = false;

            string section = GetSection(context);
            // System and AppSettings sections write every value, including defaults; other
            // sections write only changed values.
            if (string.Compare(section, "System") == 0 ||
               section == "AppSettings")
                writeIfDefault = true;

            string fileName = IniFileName;

            // Start out by building out a list of all the entries to write
            List<string> settings = new List<string>();

            foreach (SettingsPropertyValue spv in ppvc)
            {
                string setting = GetStringForSettings(spv, writeIfDefault);
                if (setting != null)
                    settings.Add(setting);
            }

            INIWrapper.WriteINISection(fileName, section, settings);
        } 
        #endregion
    
    
    }
}
