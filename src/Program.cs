namespace ObFontGen
{
	using System;
	using System.Collections;
	using System.Configuration;
	using System.Windows.Forms;
	using IniSettings;
	using IniSettings.INIFileInterop;
	using ObFontGen.Collections.Generic;
	using ObFontGen.Properties;

	internal static class Program
	{
		/// <summary>
		/// The presets by name: "System" holds the live settings, the others one INI section each.
		/// </summary>
		public static KeySet<string, ObSetting> SettingsMap = new KeySet<string, ObSetting>("Name");

		[STAThread]
		static void Main()
		{
			if (!SystemSettings.Default.DisableWindowThemes)
			{
				Application.EnableVisualStyles();
			}

			LoadSettingsMap();

			Application.Run(new MainFrame());

			if (SystemSettings.Default.SaveUserSettings)
			{
				Settings.Default.Save();
			}
			SystemSettings.Default.Save();
		}

		/// <summary>
		/// Fills SettingsMap with the live settings and one preset per section of the INI file.
		/// </summary>
		internal static void LoadSettingsMap()
		{
			SettingsMap.Add(new ObSetting("System", Settings.Default));
			foreach (string section in INIWrapper.GetINISectionNames(IniProvider.IniFileName))
			{
				if (section == "System" || section == "AppSettings" || SettingsMap.ContainsKey(section))
				{
					continue;
				}
				AddPreset(section);
			}
		}

		/// <summary>
		/// Adds a preset for the section to SettingsMap: a Settings object with a copy of the live
		/// settings' context, properties and providers, reading and saving that INI section.
		/// </summary>
		internal static Settings AddPreset(string section)
		{
			Settings d = Settings.Default;
			SettingsContext context = new SettingsContext();
			foreach (DictionaryEntry entry in d.Context)
			{
				context[entry.Key] = entry.Value;
			}
			context["Section"] = section;
			Settings preset = new Settings();
			preset.Initialize(context, (SettingsPropertyCollection)d.Properties.Clone(), d.Providers);
			preset.Context["Section"] = section;
			SettingsMap.Add(new ObSetting(section, preset));
			return preset;
		}
	}
}
