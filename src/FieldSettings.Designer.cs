namespace ObFontGen
{
	partial class FieldSettings
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblLeft = new System.Windows.Forms.Label();
			this.numLeft = new System.Windows.Forms.NumericUpDown();
			this.lblTop = new System.Windows.Forms.Label();
			this.numTop = new System.Windows.Forms.NumericUpDown();
			this.lblWidth = new System.Windows.Forms.Label();
			this.numWidth = new System.Windows.Forms.NumericUpDown();
			this.lblHeight = new System.Windows.Forms.Label();
			this.numHeight = new System.Windows.Forms.NumericUpDown();
			this.lblTexCoords = new System.Windows.Forms.Label();
			this.txtTexCoords = new System.Windows.Forms.TextBox();
			this.lblFntWidth = new System.Windows.Forms.Label();
			this.txtFntWidth = new System.Windows.Forms.TextBox();
			this.lblFntHeight = new System.Windows.Forms.Label();
			this.txtFntHeight = new System.Windows.Forms.TextBox();
			this.lblLeadSpc = new System.Windows.Forms.Label();
			this.txtLeadSpc = new System.Windows.Forms.TextBox();
			this.lblTrailSpc = new System.Windows.Forms.Label();
			this.txtTrailSpc = new System.Windows.Forms.TextBox();
			this.lblYPos = new System.Windows.Forms.Label();
			this.txtYPos = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.numLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
			this.SuspendLayout();
			// 
			// lblLeft
			// 
			this.lblLeft.AutoSize = true;
			this.lblLeft.Location = new System.Drawing.Point(12, 15);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Text = "Left:";
			// 
			// numLeft
			// 
			this.numLeft.Location = new System.Drawing.Point(82, 12);
			this.numLeft.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
			this.numLeft.Minimum = new decimal(new int[] { 4096, 0, 0, -2147483648 });
			this.numLeft.Name = "numLeft";
			this.numLeft.Size = new System.Drawing.Size(60, 20);
			this.numLeft.TabIndex = 0;
			this.numLeft.ValueChanged += new System.EventHandler(this.Rect_ValueChanged);
			// 
			// lblTop
			// 
			this.lblTop.AutoSize = true;
			this.lblTop.Location = new System.Drawing.Point(150, 15);
			this.lblTop.Name = "lblTop";
			this.lblTop.Text = "Top:";
			// 
			// numTop
			// 
			this.numTop.Location = new System.Drawing.Point(220, 12);
			this.numTop.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
			this.numTop.Minimum = new decimal(new int[] { 4096, 0, 0, -2147483648 });
			this.numTop.Name = "numTop";
			this.numTop.Size = new System.Drawing.Size(60, 20);
			this.numTop.TabIndex = 1;
			this.numTop.ValueChanged += new System.EventHandler(this.Rect_ValueChanged);
			// 
			// lblWidth
			// 
			this.lblWidth.AutoSize = true;
			this.lblWidth.Location = new System.Drawing.Point(12, 43);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Text = "Width:";
			// 
			// numWidth
			// 
			this.numWidth.Location = new System.Drawing.Point(82, 40);
			this.numWidth.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
			this.numWidth.Name = "numWidth";
			this.numWidth.Size = new System.Drawing.Size(60, 20);
			this.numWidth.TabIndex = 2;
			this.numWidth.ValueChanged += new System.EventHandler(this.Rect_ValueChanged);
			// 
			// lblHeight
			// 
			this.lblHeight.AutoSize = true;
			this.lblHeight.Location = new System.Drawing.Point(150, 43);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Text = "Height:";
			// 
			// numHeight
			// 
			this.numHeight.Location = new System.Drawing.Point(220, 40);
			this.numHeight.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
			this.numHeight.Name = "numHeight";
			this.numHeight.Size = new System.Drawing.Size(60, 20);
			this.numHeight.TabIndex = 3;
			this.numHeight.ValueChanged += new System.EventHandler(this.Rect_ValueChanged);
			// 
			// lblTexCoords
			// 
			this.lblTexCoords.AutoSize = true;
			this.lblTexCoords.Location = new System.Drawing.Point(12, 79);
			this.lblTexCoords.Name = "lblTexCoords";
			this.lblTexCoords.Text = "Texture:";
			// 
			// txtTexCoords
			// 
			this.txtTexCoords.Location = new System.Drawing.Point(82, 76);
			this.txtTexCoords.Name = "txtTexCoords";
			this.txtTexCoords.ReadOnly = true;
			this.txtTexCoords.Size = new System.Drawing.Size(200, 20);
			this.txtTexCoords.TabStop = false;
			// 
			// lblFntWidth
			// 
			this.lblFntWidth.AutoSize = true;
			this.lblFntWidth.Location = new System.Drawing.Point(12, 107);
			this.lblFntWidth.Name = "lblFntWidth";
			this.lblFntWidth.Text = "FNT width:";
			// 
			// txtFntWidth
			// 
			this.txtFntWidth.Location = new System.Drawing.Point(82, 104);
			this.txtFntWidth.Name = "txtFntWidth";
			this.txtFntWidth.ReadOnly = true;
			this.txtFntWidth.Size = new System.Drawing.Size(60, 20);
			this.txtFntWidth.TabStop = false;
			// 
			// lblFntHeight
			// 
			this.lblFntHeight.AutoSize = true;
			this.lblFntHeight.Location = new System.Drawing.Point(150, 107);
			this.lblFntHeight.Name = "lblFntHeight";
			this.lblFntHeight.Text = "FNT height:";
			// 
			// txtFntHeight
			// 
			this.txtFntHeight.Location = new System.Drawing.Point(220, 104);
			this.txtFntHeight.Name = "txtFntHeight";
			this.txtFntHeight.ReadOnly = true;
			this.txtFntHeight.Size = new System.Drawing.Size(60, 20);
			this.txtFntHeight.TabStop = false;
			// 
			// lblLeadSpc
			// 
			this.lblLeadSpc.AutoSize = true;
			this.lblLeadSpc.Location = new System.Drawing.Point(12, 135);
			this.lblLeadSpc.Name = "lblLeadSpc";
			this.lblLeadSpc.Text = "Leading:";
			// 
			// txtLeadSpc
			// 
			this.txtLeadSpc.Location = new System.Drawing.Point(82, 132);
			this.txtLeadSpc.Name = "txtLeadSpc";
			this.txtLeadSpc.ReadOnly = true;
			this.txtLeadSpc.Size = new System.Drawing.Size(60, 20);
			this.txtLeadSpc.TabStop = false;
			// 
			// lblTrailSpc
			// 
			this.lblTrailSpc.AutoSize = true;
			this.lblTrailSpc.Location = new System.Drawing.Point(150, 135);
			this.lblTrailSpc.Name = "lblTrailSpc";
			this.lblTrailSpc.Text = "Trailing:";
			// 
			// txtTrailSpc
			// 
			this.txtTrailSpc.Location = new System.Drawing.Point(220, 132);
			this.txtTrailSpc.Name = "txtTrailSpc";
			this.txtTrailSpc.ReadOnly = true;
			this.txtTrailSpc.Size = new System.Drawing.Size(60, 20);
			this.txtTrailSpc.TabStop = false;
			// 
			// lblYPos
			// 
			this.lblYPos.AutoSize = true;
			this.lblYPos.Location = new System.Drawing.Point(12, 163);
			this.lblYPos.Name = "lblYPos";
			this.lblYPos.Text = "Y position:";
			// 
			// txtYPos
			// 
			this.txtYPos.Location = new System.Drawing.Point(82, 160);
			this.txtYPos.Name = "txtYPos";
			this.txtYPos.ReadOnly = true;
			this.txtYPos.Size = new System.Drawing.Size(60, 20);
			this.txtYPos.TabStop = false;
			// 
			// FieldSettings
			// 
			this.ClientSize = new System.Drawing.Size(292, 192);
			this.Controls.Add(this.lblLeft);
			this.Controls.Add(this.numLeft);
			this.Controls.Add(this.lblTop);
			this.Controls.Add(this.numTop);
			this.Controls.Add(this.lblWidth);
			this.Controls.Add(this.numWidth);
			this.Controls.Add(this.lblHeight);
			this.Controls.Add(this.numHeight);
			this.Controls.Add(this.lblTexCoords);
			this.Controls.Add(this.txtTexCoords);
			this.Controls.Add(this.lblFntWidth);
			this.Controls.Add(this.txtFntWidth);
			this.Controls.Add(this.lblFntHeight);
			this.Controls.Add(this.txtFntHeight);
			this.Controls.Add(this.lblLeadSpc);
			this.Controls.Add(this.txtLeadSpc);
			this.Controls.Add(this.lblTrailSpc);
			this.Controls.Add(this.txtTrailSpc);
			this.Controls.Add(this.lblYPos);
			this.Controls.Add(this.txtYPos);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FieldSettings";
			this.ShowInTaskbar = false;
			this.Text = "Character fields";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FieldSettings_FormClosing);
			this.VisibleChanged += new System.EventHandler(this.FieldSettings_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.numLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblLeft;
		private System.Windows.Forms.NumericUpDown numLeft;
		private System.Windows.Forms.Label lblTop;
		private System.Windows.Forms.NumericUpDown numTop;
		private System.Windows.Forms.Label lblWidth;
		private System.Windows.Forms.NumericUpDown numWidth;
		private System.Windows.Forms.Label lblHeight;
		private System.Windows.Forms.NumericUpDown numHeight;
		private System.Windows.Forms.Label lblTexCoords;
		private System.Windows.Forms.TextBox txtTexCoords;
		private System.Windows.Forms.Label lblFntWidth;
		private System.Windows.Forms.TextBox txtFntWidth;
		private System.Windows.Forms.Label lblFntHeight;
		private System.Windows.Forms.TextBox txtFntHeight;
		private System.Windows.Forms.Label lblLeadSpc;
		private System.Windows.Forms.TextBox txtLeadSpc;
		private System.Windows.Forms.Label lblTrailSpc;
		private System.Windows.Forms.TextBox txtTrailSpc;
		private System.Windows.Forms.Label lblYPos;
		private System.Windows.Forms.TextBox txtYPos;
	}
}
