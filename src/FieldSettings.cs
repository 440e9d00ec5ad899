namespace ObFontGen
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Tool window for the fields of the selected character. Its texture rectangle can be
	/// edited; the values computed from it are shown read-only.
	/// </summary>
	internal partial class FieldSettings : Form
	{
		private MainFrame _frame;
		private bool _loading = false;

		public FieldSettings()
		{
			InitializeComponent();
		}

		public MainFrame Frame
		{
			get { return _frame; }
			set
			{
				_frame = value;
				Owner = value;
				_frame.OnPositionChange += new PositionChangeEventHandler(Frame_OnPositionChange);
			}
		}

		private void Frame_OnPositionChange(object sender, MainFrameEventArg e)
		{
			ShowChar();
		}

		private void FieldSettings_VisibleChanged(object sender, EventArgs e)
		{
			ShowChar();
		}

		/// <summary>
		/// Shows the fields of the character at the frame's position.
		/// </summary>
		private void ShowChar()
		{
			if (_frame == null || _frame.ObFont == null || !Visible)
			{
				return;
			}
			int pos = _frame.Position;
			ObChar c = _frame.ObFont.FntChars[pos];
			_loading = true;
			try
			{
				Text = string.Format("Character {0} ({1})", pos, _frame.GetCharAtPosition(pos));
				numLeft.Value = c.BaseRect.Left;
				numTop.Value = c.BaseRect.Top;
				numWidth.Value = c.BaseRect.Width;
				numHeight.Value = c.BaseRect.Height;
			}
			finally
			{
				_loading = false;
			}
			txtTexCoords.Text = string.Format("{0:F4}, {1:F4} - {2:F4}, {3:F4}", c.TopLeftX, c.TopLeftY, c.BottomRightX, c.BottomRightY);
			txtFntWidth.Text = c.Width.ToString("N1");
			txtFntHeight.Text = c.Height.ToString("N1");
			txtLeadSpc.Text = c.LeadingSpace.ToString("N1");
			txtTrailSpc.Text = c.TrailingSpace.ToString("N1");
			txtYPos.Text = c.TopYPosition.ToString("N1");
		}

		/// <summary>
		/// Writes the edited rectangle back into the character and lets the frame recompute,
		/// mark and show it.
		/// </summary>
		private void Rect_ValueChanged(object sender, EventArgs e)
		{
			if (_loading || _frame == null || _frame.ObFont == null)
			{
				return;
			}
			int pos = _frame.Position;
			_frame.ObFont.FntChars[pos].BaseRect = new Rectangle(
				(int)numLeft.Value, (int)numTop.Value, (int)numWidth.Value, (int)numHeight.Value);
			try
			{
				_frame.UpdateFNTRectValues(pos);
				_frame.Mark(pos);
				_frame.UpdateStatusBar();
			}
			catch
			{
			}
			ShowChar();
		}

		private void FieldSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing only hides the window, so the main form can show it again.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
