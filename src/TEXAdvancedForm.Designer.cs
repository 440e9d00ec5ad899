namespace ObFontGen
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;

	partial class TEXAdvancedForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				global::ObFontGen.Properties.Settings.Default.PropertyChanged -= this.Settings_PropertyChanged;
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblRendering = new System.Windows.Forms.Label();
			this.cboRendering = new System.Windows.Forms.ComboBox();
			this.lblSmoothing = new System.Windows.Forms.Label();
			this.cboSmoothing = new System.Windows.Forms.ComboBox();
			this.lblContrast = new System.Windows.Forms.Label();
			this.numContrast = new System.Windows.Forms.NumericUpDown();
			this.lblInterpolation = new System.Windows.Forms.Label();
			this.cboInterpolation = new System.Windows.Forms.ComboBox();
			this.lblPixelOffset = new System.Windows.Forms.Label();
			this.cboPixelOffset = new System.Windows.Forms.ComboBox();
			this.lblPageUnit = new System.Windows.Forms.Label();
			this.cboPageUnit = new System.Windows.Forms.ComboBox();
			this.lblPageScale = new System.Windows.Forms.Label();
			this.numPageScale = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPageScale)).BeginInit();
			this.SuspendLayout();
			// 
			// lblRendering
			// 
			this.lblRendering.AutoSize = true;
			this.lblRendering.Location = new System.Drawing.Point(12, 15);
			this.lblRendering.Name = "lblRendering";
			this.lblRendering.Text = "Text rendering:";
			// 
			// cboRendering
			// 
			this.cboRendering.Location = new System.Drawing.Point(110, 12);
			this.cboRendering.Name = "cboRendering";
			this.cboRendering.Size = new System.Drawing.Size(170, 21);
			BindList<TextRenderingHint>(this.cboRendering, "TEXRendering");
			// 
			// lblSmoothing
			// 
			this.lblSmoothing.AutoSize = true;
			this.lblSmoothing.Location = new System.Drawing.Point(12, 43);
			this.lblSmoothing.Name = "lblSmoothing";
			this.lblSmoothing.Text = "Smoothing:";
			// 
			// cboSmoothing
			// 
			this.cboSmoothing.Location = new System.Drawing.Point(110, 40);
			this.cboSmoothing.Name = "cboSmoothing";
			this.cboSmoothing.Size = new System.Drawing.Size(170, 21);
			BindList<SmoothingMode>(this.cboSmoothing, "TEXSmoothing");
			// 
			// lblContrast
			// 
			this.lblContrast.AutoSize = true;
			this.lblContrast.Location = new System.Drawing.Point(12, 71);
			this.lblContrast.Name = "lblContrast";
			this.lblContrast.Text = "Text contrast:";
			// 
			// numContrast
			// 
			this.numContrast.Location = new System.Drawing.Point(110, 68);
			this.numContrast.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
			this.numContrast.Name = "numContrast";
			this.numContrast.Size = new System.Drawing.Size(60, 20);
			this.numContrast.Value = global::ObFontGen.Properties.Settings.Default.TEXContrast;
			this.numContrast.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "TEXContrast", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			// 
			// lblInterpolation
			// 
			this.lblInterpolation.AutoSize = true;
			this.lblInterpolation.Location = new System.Drawing.Point(12, 99);
			this.lblInterpolation.Name = "lblInterpolation";
			this.lblInterpolation.Text = "Interpolation:";
			// 
			// cboInterpolation
			// 
			this.cboInterpolation.Location = new System.Drawing.Point(110, 96);
			this.cboInterpolation.Name = "cboInterpolation";
			this.cboInterpolation.Size = new System.Drawing.Size(170, 21);
			BindList<InterpolationMode>(this.cboInterpolation, "TEXInterpolation");
			// 
			// lblPixelOffset
			// 
			this.lblPixelOffset.AutoSize = true;
			this.lblPixelOffset.Location = new System.Drawing.Point(12, 127);
			this.lblPixelOffset.Name = "lblPixelOffset";
			this.lblPixelOffset.Text = "Pixel offset:";
			// 
			// cboPixelOffset
			// 
			this.cboPixelOffset.Location = new System.Drawing.Point(110, 124);
			this.cboPixelOffset.Name = "cboPixelOffset";
			this.cboPixelOffset.Size = new System.Drawing.Size(170, 21);
			BindList<PixelOffsetMode>(this.cboPixelOffset, "TEXPixelOffset");
			// 
			// lblPageUnit
			// 
			this.lblPageUnit.AutoSize = true;
			this.lblPageUnit.Location = new System.Drawing.Point(12, 155);
			this.lblPageUnit.Name = "lblPageUnit";
			this.lblPageUnit.Text = "Page unit:";
			// 
			// cboPageUnit
			// 
			this.cboPageUnit.Location = new System.Drawing.Point(110, 152);
			this.cboPageUnit.Name = "cboPageUnit";
			this.cboPageUnit.Size = new System.Drawing.Size(170, 21);
			BindList<GraphicsUnit>(this.cboPageUnit, "TEXPageUnit");
			// 
			// lblPageScale
			// 
			this.lblPageScale.AutoSize = true;
			this.lblPageScale.Location = new System.Drawing.Point(12, 183);
			this.lblPageScale.Name = "lblPageScale";
			this.lblPageScale.Text = "Page scale:";
			// 
			// numPageScale
			// 
			this.numPageScale.DecimalPlaces = 2;
			this.numPageScale.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numPageScale.Location = new System.Drawing.Point(110, 180);
			this.numPageScale.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numPageScale.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numPageScale.Name = "numPageScale";
			this.numPageScale.Size = new System.Drawing.Size(60, 20);
			this.numPageScale.Value = global::ObFontGen.Properties.Settings.Default.TEXPageScale;
			this.numPageScale.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "TEXPageScale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			// 
			// TEXAdvancedForm
			// 
			this.ClientSize = new System.Drawing.Size(292, 214);
			this.Controls.Add(this.lblRendering);
			this.Controls.Add(this.cboRendering);
			this.Controls.Add(this.lblSmoothing);
			this.Controls.Add(this.cboSmoothing);
			this.Controls.Add(this.lblContrast);
			this.Controls.Add(this.numContrast);
			this.Controls.Add(this.lblInterpolation);
			this.Controls.Add(this.cboInterpolation);
			this.Controls.Add(this.lblPixelOffset);
			this.Controls.Add(this.cboPixelOffset);
			this.Controls.Add(this.lblPageUnit);
			this.Controls.Add(this.cboPageUnit);
			this.Controls.Add(this.lblPageScale);
			this.Controls.Add(this.numPageScale);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "TEXAdvancedForm";
			this.ShowInTaskbar = false;
			this.Text = "Advanced texture settings";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TEXAdvancedForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.numContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPageScale)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblRendering;
		private System.Windows.Forms.ComboBox cboRendering;
		private System.Windows.Forms.Label lblSmoothing;
		private System.Windows.Forms.ComboBox cboSmoothing;
		private System.Windows.Forms.Label lblContrast;
		private System.Windows.Forms.NumericUpDown numContrast;
		private System.Windows.Forms.Label lblInterpolation;
		private System.Windows.Forms.ComboBox cboInterpolation;
		private System.Windows.Forms.Label lblPixelOffset;
		private System.Windows.Forms.ComboBox cboPixelOffset;
		private System.Windows.Forms.Label lblPageUnit;
		private System.Windows.Forms.ComboBox cboPageUnit;
		private System.Windows.Forms.Label lblPageScale;
		private System.Windows.Forms.NumericUpDown numPageScale;
	}
}
