namespace ObFontGen
{
	using ObFontGen.Properties;

	/// <summary>
	/// A named preset: the settings kept in the INI section of the same name.
	/// </summary>
	internal class ObSetting
	{
		private string _name;
		private Settings _setting;

		public ObSetting(string name, Settings setting)
		{
			_name = name;
			_setting = setting;
		}

		public string Name
		{
			get { return _name; }
		}

		public Settings Setting
		{
			get { return _setting; }
		}

		/// <summary>
		/// The presets combo shows the name.
		/// </summary>
		public override string ToString()
		{
			return _name;
		}
	}
}
