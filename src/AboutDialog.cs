/*
 * A fixed-size About box whose controls take their static captions and layout from resources, then
 * on load have facts about the running assembly appended: the product name (which also becomes the
 * window title), the build time and the version. The button closes the form twice over: its Cancel
 * dialog result ends a modal showing, and its click handler calls Close.
 */
namespace ObFontGen
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for AboutDialog.
	/// </summary>
	internal class AboutDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TextBox txtLegal;
		private System.Windows.Forms.Label lblBuildDate;
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
this.btnOK = new System.Windows.Forms.Button();
this.txtLegal = new System.Windows.Forms.TextBox();
this.lblBuildDate = new System.Windows.Forms.Label();
this.lblProduct = new System.Windows.Forms.Label();
this.lblVersion = new System.Windows.Forms.Label();
this.groupBox1 = new System.Windows.Forms.GroupBox();
this.SuspendLayout();
// 
// btnOK
// 
this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
resources.ApplyResources(this.btnOK, "btnOK");
this.btnOK.Name = "btnOK";
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
// 
// txtLegal
// 
resources.ApplyResources(this.txtLegal, "txtLegal");
this.txtLegal.Name = "txtLegal";
this.txtLegal.ReadOnly = true;
// 
// lblBuildDate
// 
resources.ApplyResources(this.lblBuildDate, "lblBuildDate");
this.lblBuildDate.Name = "lblBuildDate";
// 
// lblProduct
// 
resources.ApplyResources(this.lblProduct, "lblProduct");
this.lblProduct.Name = "lblProduct";
// 
// lblVersion
// 
resources.ApplyResources(this.lblVersion, "lblVersion");
this.lblVersion.Name = "lblVersion";
// 
// groupBox1
// 
resources.ApplyResources(this.groupBox1, "groupBox1");
this.groupBox1.Name = "groupBox1";
this.groupBox1.TabStop = false;
// 
// AboutDialog
// 
resources.ApplyResources(this, "$this");
this.Controls.Add(this.groupBox1);
this.Controls.Add(this.lblVersion);
this.Controls.Add(this.lblProduct);
this.Controls.Add(this.lblBuildDate);
this.Controls.Add(this.txtLegal);
this.Controls.Add(this.btnOK);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "AboutDialog";
this.Load += new System.EventHandler(this.AboutDialog_Load);
this.ResumeLayout(false);
this.PerformLayout();

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void AboutDialog_Load(object sender, System.EventArgs e)
		{
			System.Reflection.Assembly asmb = System.Reflection.Assembly.GetExecutingAssembly();
			string fname = asmb.Location;
				
			// Only the first AssemblyProductAttribute is used, and the title becomes "About "
			// followed by that product name.
			object[] attr = asmb.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
			if((attr != null) && (attr.Length > 0))
			{
				System.Reflection.AssemblyProductAttribute pa = attr[0] as System.Reflection.AssemblyProductAttribute;
				this.lblProduct.Text = pa.Product;
				this.Text = "About " + pa.Product; 
			}

			// The build time is shown only when the assembly file exists and the header read
			// returns; any exception leaves the label with its resource caption alone.
			DateTime dt = DateTime.Now;
			try
			{
				if(System.IO.File.Exists(fname))
				{					
					dt = ObFontGen.PEFile.GetDateTimeStamp(fname);
					// The date and time are appended on a new line below the resource caption, not
					// in place of it.
					this.lblBuildDate.Text = this.lblBuildDate.Text + Environment.NewLine + dt.ToLongDateString() + ' ' + dt.ToLongTimeString();
				}
			}
			catch(Exception)
			{ }

			// "1.0" survives only if the version lookup throws; otherwise the file's
			// ProductVersion is used, and the assembly version only when no FileVersionInfo comes
			// back.
			string ver = "1.0";
			try
			{
				System.Diagnostics.FileVersionInfo fv = System.Diagnostics.FileVersionInfo.GetVersionInfo(fname);
				if(fv != null)
					ver = fv.ProductVersion;
				else
				{
					System.Version v = asmb.GetName().Version;
					ver = string.Format((v.Revision > 0)?"{0}.{1}.{2}":"{0}.{1}", v.Major, v.Minor, v.Revision);
				}
			}
			catch(Exception)
			{}

			// The version is appended to the label's resource caption.
			this.lblVersion.Text = this.lblVersion.Text + ver;
		}
	}
}
