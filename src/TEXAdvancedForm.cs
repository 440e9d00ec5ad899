namespace ObFontGen
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ObFontGen.Properties;

	/// <summary>
	/// Tool window for the settings that InitGraphics applies to every drawing surface. The
	/// controls are bound to Settings.Default, so each preset keeps its own values.
	/// </summary>
	internal partial class TEXAdvancedForm : Form
	{
		private MainFrame _frame;

		public TEXAdvancedForm()
		{
			InitializeComponent();
			Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
		}

		public MainFrame Frame
		{
			get { return _frame; }
			set
			{
				_frame = value;
				Owner = value;
			}
		}

		private static void BindList<T>(ComboBox cbo, string settingName)
		{
			// A context of its own fills the list now, so that selecting its first item cannot
			// overwrite the setting once the binding below is live.
			cbo.BindingContext = new BindingContext();
			cbo.DropDownStyle = ComboBoxStyle.DropDownList;
			cbo.DisplayMember = "Description";
			cbo.ValueMember = "Value";
			cbo.DataSource = EnumComboList<T>.List;
			cbo.DataBindings.Add(new Binding("SelectedValue", Settings.Default, settingName, true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// The controls follow the settings, and a change of one of these settings, made here
		/// while the window is shown, renders the texture again.
		/// </summary>
		private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			MainFrame.ReadBindings(this, e.PropertyName);
			if (_frame != null && Visible && e.PropertyName.StartsWith("TEX"))
			{
				_frame.MakeDirtyAndUpdate(true);
			}
		}

		private void TEXAdvancedForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing only hides the window, so the button on the main form can show it again.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
