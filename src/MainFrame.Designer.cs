using ObFontGen.Properties;
using System.ComponentModel;
using System.Windows.Forms;
namespace ObFontGen
{
    partial class MainFrame
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Settings.Default.PropertyChanged -= Settings_PropertyChanged;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObFontGen.MainFrame));
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFont = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboImageSize = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtChar = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numPos = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.lblBlur = new System.Windows.Forms.Label();
            this.imgLstRefresh = new System.Windows.Forms.ImageList(this.components);
            this.lblRadius = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.imgLstFont = new System.Windows.Forms.ImageList(this.components);
            this.flyBy = new System.Windows.Forms.ToolTip(this.components);
            this.cboVersion = new System.Windows.Forms.ComboBox();
            this.numSizeOff = new System.Windows.Forms.NumericUpDown();
            this.numFootSpc = new System.Windows.Forms.NumericUpDown();
            this.numHeadSpc = new System.Windows.Forms.NumericUpDown();
            this.numDropAlpha = new System.Windows.Forms.NumericUpDown();
            this.numDropShdw = new System.Windows.Forms.NumericUpDown();
            this.numTrailSpc = new System.Windows.Forms.NumericUpDown();
            this.numLeadSpc = new System.Windows.Forms.NumericUpDown();
            this.numYpos = new System.Windows.Forms.NumericUpDown();
            this.numHeightPct = new System.Windows.Forms.NumericUpDown();
            this.numWidthPct = new System.Windows.Forms.NumericUpDown();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.numRadius = new System.Windows.Forms.NumericUpDown();
            this.numBlur = new System.Windows.Forms.NumericUpDown();
            this.chkOutline = new System.Windows.Forms.CheckBox();
            this.cboFontSize = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.imgListSettings = new System.Windows.Forms.ImageList(this.components);
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.btnFieldSettings = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnTexAdvanced = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.staSelection = new System.Windows.Forms.ToolStripStatusLabel();
            this.staChar = new System.Windows.Forms.ToolStripStatusLabel();
            this.staPos = new System.Windows.Forms.ToolStripStatusLabel();
            this.staRect = new System.Windows.Forms.ToolStripStatusLabel();
            this.staWidth = new System.Windows.Forms.ToolStripStatusLabel();
            this.staHeight = new System.Windows.Forms.ToolStripStatusLabel();
            this.staLeadSpc = new System.Windows.Forms.ToolStripStatusLabel();
            this.staTrailSpc = new System.Windows.Forms.ToolStripStatusLabel();
            this.staYPos = new System.Windows.Forms.ToolStripStatusLabel();
            this.progBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mnuSettings = new System.Windows.Forms.ToolStripDropDownButton();
            this.generateFontsForAllSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableThemesAtStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadSettingsFromStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.imageSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsBitmapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cboSettings = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnDropShadow = new System.Windows.Forms.Button();
            this.imgTex = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFootSpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeadSpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDropAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDropShdw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrailSpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeadSpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightPct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidthPct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlur)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.imageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTex)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtFont
            // 
            resources.ApplyResources(this.txtFont, "txtFont");
            this.txtFont.Name = "txtFont";
            this.txtFont.ReadOnly = true;
            this.flyBy.SetToolTip(this.txtFont, resources.GetString("txtFont.ToolTip"));
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtFile
            // 
            resources.ApplyResources(this.txtFile, "txtFile");
            this.txtFile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtFile.Name = "txtFile";
            this.flyBy.SetToolTip(this.txtFile, resources.GetString("txtFile.ToolTip"));
            this.txtFile.TextChanged += new System.EventHandler(this.txtFile_TextChanged);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboImageSize
            // 
            this.cboImageSize.FormattingEnabled = true;
            this.cboImageSize.Items.AddRange(new object[] {
            resources.GetString("cboImageSize.Items"),
            resources.GetString("cboImageSize.Items1"),
            resources.GetString("cboImageSize.Items2"),
            resources.GetString("cboImageSize.Items3")});
            resources.ApplyResources(this.cboImageSize, "cboImageSize");
            this.cboImageSize.Name = "cboImageSize";
            this.flyBy.SetToolTip(this.cboImageSize, resources.GetString("cboImageSize.ToolTip"));
            this.cboImageSize.SelectedIndexChanged += new System.EventHandler(this.cboImageSize_SelectedIndexChanged);
            this.cboImageSize.TextUpdate += new System.EventHandler(this.cboImageSize_TextUpdate);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtChar
            // 
            resources.ApplyResources(this.txtChar, "txtChar");
            this.txtChar.HideSelection = false;
            this.txtChar.Name = "txtChar";
            this.txtChar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChar_KeyPress);
            this.txtChar.TextChanged += new System.EventHandler(this.txtChar_TextChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numPos
            // 
            resources.ApplyResources(this.numPos, "numPos");
            this.numPos.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numPos.Name = "numPos";
            this.numPos.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numPos.ValueChanged += new System.EventHandler(this.numPos_ValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lblBlur
            // 
            resources.ApplyResources(this.lblBlur, "lblBlur");
            this.lblBlur.Name = "lblBlur";
            // 
            // imgLstRefresh
            // 
            this.imgLstRefresh.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstRefresh.ImageStream")));
            this.imgLstRefresh.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imgLstRefresh.Images.SetKeyName(0, "refresh16.bmp");
            this.imgLstRefresh.Images.SetKeyName(1, "refresh16_d.bmp");
            this.imgLstRefresh.Images.SetKeyName(2, "refresh16_h.bmp");
            // 
            // lblRadius
            // 
            resources.ApplyResources(this.lblRadius, "lblRadius");
            this.lblRadius.Name = "lblRadius";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // imgLstFont
            // 
            this.imgLstFont.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstFont.ImageStream")));
            this.imgLstFont.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imgLstFont.Images.SetKeyName(0, "views16.bmp");
            this.imgLstFont.Images.SetKeyName(1, "views16_d.bmp");
            this.imgLstFont.Images.SetKeyName(2, "views16_h.bmp");
            this.imgLstFont.Images.SetKeyName(3, "properties16.bmp");
            this.imgLstFont.Images.SetKeyName(4, "properties16_d.bmp");
            this.imgLstFont.Images.SetKeyName(5, "properties16_h.bmp");
            this.imgLstFont.Images.SetKeyName(6, "print_preview16.bmp");
            this.imgLstFont.Images.SetKeyName(7, "print_preview16_d.bmp");
            this.imgLstFont.Images.SetKeyName(8, "print_preview16_h.bmp");
            // 
            // cboVersion
            // 
            this.cboVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVersion.FormattingEnabled = true;
            this.cboVersion.Items.AddRange(new object[] {
            resources.GetString("cboVersion.Items"),
            resources.GetString("cboVersion.Items1"),
            resources.GetString("cboVersion.Items2")});
            resources.ApplyResources(this.cboVersion, "cboVersion");
            this.cboVersion.Name = "cboVersion";
            this.flyBy.SetToolTip(this.cboVersion, resources.GetString("cboVersion.ToolTip"));
            this.cboVersion.SelectionChangeCommitted += new System.EventHandler(this.cboVersion_SelectionChangeCommitted);
            this.cboVersion.SelectedIndexChanged += new System.EventHandler(this.cboVersion_SelectedIndexChanged);
            // 
            // numSizeOff
            // 
            this.numSizeOff.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FNTSizeAdjust", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numSizeOff.DecimalPlaces = 1;
            resources.ApplyResources(this.numSizeOff, "numSizeOff");
            this.numSizeOff.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numSizeOff.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numSizeOff.Name = "numSizeOff";
            this.flyBy.SetToolTip(this.numSizeOff, resources.GetString("numSizeOff.ToolTip"));
            this.numSizeOff.Value = global::ObFontGen.Properties.Settings.Default.FNTSizeAdjust;
            this.numSizeOff.ValueChanged += new System.EventHandler(this.numSizeOff_ValueChanged);
            // 
            // numFootSpc
            // 
            this.numFootSpc.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FNTFootSpc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numFootSpc, "numFootSpc");
            this.numFootSpc.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numFootSpc.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numFootSpc.Name = "numFootSpc";
            this.flyBy.SetToolTip(this.numFootSpc, resources.GetString("numFootSpc.ToolTip"));
            this.numFootSpc.Value = global::ObFontGen.Properties.Settings.Default.FNTFootSpc;
            this.numFootSpc.ValueChanged += new System.EventHandler(this.numFootSpc_ValueChanged);
            // 
            // numHeadSpc
            // 
            this.numHeadSpc.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FNTHeadSpc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numHeadSpc, "numHeadSpc");
            this.numHeadSpc.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numHeadSpc.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numHeadSpc.Name = "numHeadSpc";
            this.flyBy.SetToolTip(this.numHeadSpc, resources.GetString("numHeadSpc.ToolTip"));
            this.numHeadSpc.Value = global::ObFontGen.Properties.Settings.Default.FNTHeadSpc;
            this.numHeadSpc.ValueChanged += new System.EventHandler(this.numHeadSpc_ValueChanged);
            // 
            // numDropAlpha
            // 
            this.numDropAlpha.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "DropShadowAlpha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numDropAlpha, "numDropAlpha");
            this.numDropAlpha.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDropAlpha.Name = "numDropAlpha";
            this.flyBy.SetToolTip(this.numDropAlpha, resources.GetString("numDropAlpha.ToolTip"));
            this.numDropAlpha.Value = global::ObFontGen.Properties.Settings.Default.DropShadowAlpha;
            this.numDropAlpha.ValueChanged += new System.EventHandler(this.numDropAlpha_ValueChanged);
            // 
            // numDropShdw
            // 
            this.numDropShdw.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "DropShadowOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numDropShdw, "numDropShdw");
            this.numDropShdw.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numDropShdw.Name = "numDropShdw";
            this.flyBy.SetToolTip(this.numDropShdw, resources.GetString("numDropShdw.ToolTip"));
            this.numDropShdw.Value = global::ObFontGen.Properties.Settings.Default.DropShadowOffset;
            this.numDropShdw.ValueChanged += new System.EventHandler(this.numDropShdw_ValueChanged);
            // 
            // numTrailSpc
            // 
            this.numTrailSpc.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FntTrailSpc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numTrailSpc, "numTrailSpc");
            this.numTrailSpc.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTrailSpc.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numTrailSpc.Name = "numTrailSpc";
            this.flyBy.SetToolTip(this.numTrailSpc, resources.GetString("numTrailSpc.ToolTip"));
            this.numTrailSpc.Value = global::ObFontGen.Properties.Settings.Default.FntTrailSpc;
            this.numTrailSpc.ValueChanged += new System.EventHandler(this.numTrailSpc_ValueChanged);
            // 
            // numLeadSpc
            // 
            this.numLeadSpc.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FntLeadSpc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numLeadSpc, "numLeadSpc");
            this.numLeadSpc.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLeadSpc.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numLeadSpc.Name = "numLeadSpc";
            this.flyBy.SetToolTip(this.numLeadSpc, resources.GetString("numLeadSpc.ToolTip"));
            this.numLeadSpc.Value = global::ObFontGen.Properties.Settings.Default.FntLeadSpc;
            this.numLeadSpc.ValueChanged += new System.EventHandler(this.numLeadSpc_ValueChanged);
            // 
            // numYpos
            // 
            this.numYpos.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FntYPosPct", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numYpos.DecimalPlaces = 1;
            resources.ApplyResources(this.numYpos, "numYpos");
            this.numYpos.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numYpos.Name = "numYpos";
            this.flyBy.SetToolTip(this.numYpos, resources.GetString("numYpos.ToolTip"));
            this.numYpos.Value = global::ObFontGen.Properties.Settings.Default.FntYPosPct;
            this.numYpos.ValueChanged += new System.EventHandler(this.numYpos_ValueChanged);
            // 
            // numHeightPct
            // 
            this.numHeightPct.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FntHeightPct", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numHeightPct.DecimalPlaces = 1;
            this.numHeightPct.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.numHeightPct, "numHeightPct");
            this.numHeightPct.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numHeightPct.Name = "numHeightPct";
            this.flyBy.SetToolTip(this.numHeightPct, resources.GetString("numHeightPct.ToolTip"));
            this.numHeightPct.Value = global::ObFontGen.Properties.Settings.Default.FntHeightPct;
            this.numHeightPct.ValueChanged += new System.EventHandler(this.numHeightPct_ValueChanged);
            // 
            // numWidthPct
            // 
            this.numWidthPct.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "FntWidthPct", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numWidthPct.DecimalPlaces = 1;
            this.numWidthPct.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.numWidthPct, "numWidthPct");
            this.numWidthPct.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numWidthPct.Name = "numWidthPct";
            this.flyBy.SetToolTip(this.numWidthPct, resources.GetString("numWidthPct.ToolTip"));
            this.numWidthPct.Value = global::ObFontGen.Properties.Settings.Default.FntWidthPct;
            this.numWidthPct.ValueChanged += new System.EventHandler(this.numWidthPct_ValueChanged);
            // 
            // chkUpdate
            // 
            resources.ApplyResources(this.chkUpdate, "chkUpdate");
            this.chkUpdate.Checked = global::ObFontGen.Properties.Settings.Default.AutoUpdate;
            this.chkUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ObFontGen.Properties.Settings.Default, "AutoUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUpdate.Name = "chkUpdate";
            this.flyBy.SetToolTip(this.chkUpdate, resources.GetString("chkUpdate.ToolTip"));
            this.chkUpdate.UseVisualStyleBackColor = true;
            this.chkUpdate.CheckedChanged += new System.EventHandler(this.chkUpdate_CheckedChanged);
            // 
            // numRadius
            // 
            this.numRadius.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "OutlineRadius", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numRadius, "numRadius");
            this.numRadius.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numRadius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRadius.Name = "numRadius";
            this.flyBy.SetToolTip(this.numRadius, resources.GetString("numRadius.ToolTip"));
            this.numRadius.Value = global::ObFontGen.Properties.Settings.Default.OutlineRadius;
            this.numRadius.ValueChanged += new System.EventHandler(this.numRadius_ValueChanged);
            // 
            // numBlur
            // 
            this.numBlur.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ObFontGen.Properties.Settings.Default, "OutlineBlurLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.numBlur, "numBlur");
            this.numBlur.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numBlur.Name = "numBlur";
            this.flyBy.SetToolTip(this.numBlur, resources.GetString("numBlur.ToolTip"));
            this.numBlur.Value = global::ObFontGen.Properties.Settings.Default.OutlineBlurLevel;
            this.numBlur.ValueChanged += new System.EventHandler(this.numBlur_ValueChanged);
            // 
            // chkOutline
            // 
            resources.ApplyResources(this.chkOutline, "chkOutline");
            this.chkOutline.Checked = global::ObFontGen.Properties.Settings.Default.OutlineEnabled;
            this.chkOutline.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ObFontGen.Properties.Settings.Default, "OutlineEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOutline.Name = "chkOutline";
            this.flyBy.SetToolTip(this.chkOutline, resources.GetString("chkOutline.ToolTip"));
            this.chkOutline.UseVisualStyleBackColor = true;
            this.chkOutline.CheckedChanged += new System.EventHandler(this.chkOutline_CheckedChanged);
            // 
            // cboFontSize
            // 
            this.cboFontSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ObFontGen.Properties.Settings.Default, "FontSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboFontSize.FormattingEnabled = true;
            this.cboFontSize.Items.AddRange(new object[] {
            resources.GetString("cboFontSize.Items"),
            resources.GetString("cboFontSize.Items1"),
            resources.GetString("cboFontSize.Items2"),
            resources.GetString("cboFontSize.Items3"),
            resources.GetString("cboFontSize.Items4"),
            resources.GetString("cboFontSize.Items5"),
            resources.GetString("cboFontSize.Items6"),
            resources.GetString("cboFontSize.Items7"),
            resources.GetString("cboFontSize.Items8"),
            resources.GetString("cboFontSize.Items9"),
            resources.GetString("cboFontSize.Items10"),
            resources.GetString("cboFontSize.Items11"),
            resources.GetString("cboFontSize.Items12"),
            resources.GetString("cboFontSize.Items13")});
            resources.ApplyResources(this.cboFontSize, "cboFontSize");
            this.cboFontSize.Name = "cboFontSize";
            this.cboFontSize.Text = global::ObFontGen.Properties.Settings.Default.FontSize;
            this.flyBy.SetToolTip(this.cboFontSize, resources.GetString("cboFontSize.ToolTip"));
            this.cboFontSize.SelectedIndexChanged += new System.EventHandler(this.cboFontSize_SelectedIndexChanged);
            this.cboFontSize.TextUpdate += new System.EventHandler(this.cboFontSize_TextUpdate);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ImageList = this.imgListSettings;
            this.btnDelete.Name = "btnDelete";
            this.flyBy.SetToolTip(this.btnDelete, resources.GetString("btnDelete.ToolTip"));
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // imgListSettings
            // 
            this.imgListSettings.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListSettings.ImageStream")));
            this.imgListSettings.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imgListSettings.Images.SetKeyName(0, "save16_h.bmp");
            this.imgListSettings.Images.SetKeyName(1, "delete16.bmp");
            // 
            // btnSaveSettings
            // 
            resources.ApplyResources(this.btnSaveSettings, "btnSaveSettings");
            this.btnSaveSettings.ImageList = this.imgListSettings;
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.flyBy.SetToolTip(this.btnSaveSettings, resources.GetString("btnSaveSettings.ToolTip"));
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnFieldSettings
            // 
            resources.ApplyResources(this.btnFieldSettings, "btnFieldSettings");
            this.btnFieldSettings.ImageList = this.imgLstFont;
            this.btnFieldSettings.Name = "btnFieldSettings";
            this.flyBy.SetToolTip(this.btnFieldSettings, resources.GetString("btnFieldSettings.ToolTip"));
            this.btnFieldSettings.UseVisualStyleBackColor = true;
            this.btnFieldSettings.Click += new System.EventHandler(this.btnFieldSettings_Click);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.ImageList = this.imgLstRefresh;
            this.btnUpdate.Name = "btnUpdate";
            this.flyBy.SetToolTip(this.btnUpdate, resources.GetString("btnUpdate.ToolTip"));
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.EnabledChanged += new System.EventHandler(this.btnUpdate_EnabledChanged);
            // 
            // btnTexAdvanced
            // 
            resources.ApplyResources(this.btnTexAdvanced, "btnTexAdvanced");
            this.btnTexAdvanced.ImageList = this.imgLstFont;
            this.btnTexAdvanced.Name = "btnTexAdvanced";
            this.flyBy.SetToolTip(this.btnTexAdvanced, resources.GetString("btnTexAdvanced.ToolTip"));
            this.btnTexAdvanced.UseVisualStyleBackColor = true;
            this.btnTexAdvanced.Click += new System.EventHandler(this.btnTexAdvanced_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.staSelection,
            this.staChar,
            this.staPos,
            this.staRect,
            this.staWidth,
            this.staHeight,
            this.staLeadSpc,
            this.staTrailSpc,
            this.staYPos,
            this.progBar,
            this.mnuSettings});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.SizeChanged += new System.EventHandler(this.statusStrip1_SizeChanged);
            this.statusStrip1.DoubleClick += new System.EventHandler(this.statusStrip1_DoubleClick);
            // 
            // staSelection
            // 
            this.staSelection.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staSelection.Name = "staSelection";
            resources.ApplyResources(this.staSelection, "staSelection");
            this.staSelection.DoubleClick += new System.EventHandler(this.staSelection_DoubleClick);
            // 
            // staChar
            // 
            resources.ApplyResources(this.staChar, "staChar");
            this.staChar.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staChar.Name = "staChar";
            // 
            // staPos
            // 
            resources.ApplyResources(this.staPos, "staPos");
            this.staPos.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staPos.Name = "staPos";
            // 
            // staRect
            // 
            resources.ApplyResources(this.staRect, "staRect");
            this.staRect.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staRect.Name = "staRect";
            // 
            // staWidth
            // 
            resources.ApplyResources(this.staWidth, "staWidth");
            this.staWidth.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staWidth.Name = "staWidth";
            // 
            // staHeight
            // 
            resources.ApplyResources(this.staHeight, "staHeight");
            this.staHeight.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staHeight.Name = "staHeight";
            // 
            // staLeadSpc
            // 
            resources.ApplyResources(this.staLeadSpc, "staLeadSpc");
            this.staLeadSpc.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staLeadSpc.Name = "staLeadSpc";
            // 
            // staTrailSpc
            // 
            resources.ApplyResources(this.staTrailSpc, "staTrailSpc");
            this.staTrailSpc.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staTrailSpc.Name = "staTrailSpc";
            // 
            // staYPos
            // 
            resources.ApplyResources(this.staYPos, "staYPos");
            this.staYPos.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.staYPos.Name = "staYPos";
            // 
            // progBar
            // 
            this.progBar.Name = "progBar";
            resources.ApplyResources(this.progBar, "progBar");
            // 
            // mnuSettings
            // 
            this.mnuSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateFontsForAllSettingsToolStripMenuItem,
            this.disableThemesAtStartupToolStripMenuItem,
            this.reloadSettingsFromStartupToolStripMenuItem,
            this.mnuResetSettings,
            this.mnuSaveSettings});
            this.mnuSettings.Image = global::ObFontGen.Properties.Resources.favs16;
            resources.ApplyResources(this.mnuSettings, "mnuSettings");
            this.mnuSettings.Name = "mnuSettings";
            // 
            // generateFontsForAllSettingsToolStripMenuItem
            // 
            this.generateFontsForAllSettingsToolStripMenuItem.Image = global::ObFontGen.Properties.Resources.Document_Auto_Format;
            resources.ApplyResources(this.generateFontsForAllSettingsToolStripMenuItem, "generateFontsForAllSettingsToolStripMenuItem");
            this.generateFontsForAllSettingsToolStripMenuItem.Name = "generateFontsForAllSettingsToolStripMenuItem";
            this.generateFontsForAllSettingsToolStripMenuItem.Click += new System.EventHandler(this.generateFontsForAllSettingsToolStripMenuItem_Click);
            // 
            // disableThemesAtStartupToolStripMenuItem
            // 
            this.disableThemesAtStartupToolStripMenuItem.CheckOnClick = true;
            this.disableThemesAtStartupToolStripMenuItem.Name = "disableThemesAtStartupToolStripMenuItem";
            resources.ApplyResources(this.disableThemesAtStartupToolStripMenuItem, "disableThemesAtStartupToolStripMenuItem");
            // 
            // reloadSettingsFromStartupToolStripMenuItem
            // 
            this.reloadSettingsFromStartupToolStripMenuItem.Image = global::ObFontGen.Properties.Resources.history16;
            resources.ApplyResources(this.reloadSettingsFromStartupToolStripMenuItem, "reloadSettingsFromStartupToolStripMenuItem");
            this.reloadSettingsFromStartupToolStripMenuItem.Name = "reloadSettingsFromStartupToolStripMenuItem";
            this.reloadSettingsFromStartupToolStripMenuItem.Click += new System.EventHandler(this.reloadSettingsFromStartupToolStripMenuItem_Click);
            // 
            // mnuResetSettings
            // 
            this.mnuResetSettings.Image = global::ObFontGen.Properties.Resources.undo16;
            resources.ApplyResources(this.mnuResetSettings, "mnuResetSettings");
            this.mnuResetSettings.Name = "mnuResetSettings";
            this.mnuResetSettings.Click += new System.EventHandler(this.mnuResetSettings_Click);
            // 
            // mnuSaveSettings
            // 
            this.mnuSaveSettings.CheckOnClick = true;
            this.mnuSaveSettings.Name = "mnuSaveSettings";
            resources.ApplyResources(this.mnuSaveSettings, "mnuSaveSettings");
            // 
            // imageSettings
            // 
            this.imageSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeBackgroundToolStripMenuItem,
            this.exportAsBitmapToolStripMenuItem});
            this.imageSettings.Name = "imageSettings";
            resources.ApplyResources(this.imageSettings, "imageSettings");
            // 
            // changeBackgroundToolStripMenuItem
            // 
            this.changeBackgroundToolStripMenuItem.Name = "changeBackgroundToolStripMenuItem";
            resources.ApplyResources(this.changeBackgroundToolStripMenuItem, "changeBackgroundToolStripMenuItem");
            this.changeBackgroundToolStripMenuItem.Click += new System.EventHandler(this.changeBackgroundToolStripMenuItem_Click);
            // 
            // exportAsBitmapToolStripMenuItem
            // 
            this.exportAsBitmapToolStripMenuItem.Name = "exportAsBitmapToolStripMenuItem";
            resources.ApplyResources(this.exportAsBitmapToolStripMenuItem, "exportAsBitmapToolStripMenuItem");
            this.exportAsBitmapToolStripMenuItem.Click += new System.EventHandler(this.exportAsBitmapToolStripMenuItem_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // cboSettings
            // 
            resources.ApplyResources(this.cboSettings, "cboSettings");
            this.cboSettings.FormattingEnabled = true;
            this.cboSettings.Name = "cboSettings";
            this.cboSettings.Leave += new System.EventHandler(this.cboSettings_Leave);
            this.cboSettings.SelectedIndexChanged += new System.EventHandler(this.cboSettings_SelectedIndexChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // btnDropShadow
            // 
            resources.ApplyResources(this.btnDropShadow, "btnDropShadow");
            this.btnDropShadow.ImageList = this.imgLstFont;
            this.btnDropShadow.Name = "btnDropShadow";
            this.btnDropShadow.UseVisualStyleBackColor = true;
            this.btnDropShadow.Click += new System.EventHandler(this.btnDropShadow_Click);
            // 
            // imgTex
            // 
            this.imgTex.BackColor = global::ObFontGen.Properties.Settings.Default.ImageBackColor;
            this.imgTex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgTex.ContextMenuStrip = this.imageSettings;
            this.imgTex.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::ObFontGen.Properties.Settings.Default, "ImageBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imgTex.DataBindings.Add(new System.Windows.Forms.Binding("Font", global::ObFontGen.Properties.Settings.Default, "Font", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imgTex.Font = global::ObFontGen.Properties.Settings.Default.Font;
            resources.ApplyResources(this.imgTex, "imgTex");
            this.imgTex.Name = "imgTex";
            this.imgTex.TabStop = false;
            this.imgTex.DoubleClick += new System.EventHandler(this.imgTex_DoubleClick);
            // 
            // MainFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label22);
            this.Controls.Add(this.numSizeOff);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSaveSettings);
            this.Controls.Add(this.cboSettings);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnFieldSettings);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cboVersion);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnTexAdvanced);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.chkUpdate);
            this.Controls.Add(this.numFootSpc);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.numHeadSpc);
            this.Controls.Add(this.numDropAlpha);
            this.Controls.Add(this.btnDropShadow);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.numPos);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.numDropShdw);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numTrailSpc);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numLeadSpc);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numYpos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numHeightPct);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numWidthPct);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtChar);
            this.Controls.Add(this.numBlur);
            this.Controls.Add(this.lblRadius);
            this.Controls.Add(this.lblBlur);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numRadius);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkOutline);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cboImageSize);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.imgTex);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cboFontSize);
            this.Controls.Add(this.txtFont);
            this.Controls.Add(this.label3);
            this.HelpButton = true;
            this.Name = "MainFrame";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrame_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrame_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainFrame_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.numPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFootSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeadSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDropAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDropShdw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrailSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeadSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightPct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidthPct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlur)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.imageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFont;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cboFontSize;
        private System.Windows.Forms.PictureBox imgTex;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboImageSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtChar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numPos;
        private System.Windows.Forms.CheckBox chkOutline;
        private System.Windows.Forms.NumericUpDown numBlur;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBlur;
        private System.Windows.Forms.CheckBox chkUpdate;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ImageList imgLstRefresh;
        private System.Windows.Forms.NumericUpDown numRadius;
        private System.Windows.Forms.Label lblRadius;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numWidthPct;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numHeightPct;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numYpos;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numLeadSpc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numTrailSpc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numDropShdw;
        private System.Windows.Forms.NumericUpDown numDropAlpha;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnDropShadow;
        private System.Windows.Forms.ImageList imgLstFont;
        private System.Windows.Forms.ToolTip flyBy;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numFootSpc;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numHeadSpc;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel staChar;
        private System.Windows.Forms.ToolStripStatusLabel staPos;
        private System.Windows.Forms.ToolStripStatusLabel staRect;
        private System.Windows.Forms.ToolStripStatusLabel staSelection;
        private System.Windows.Forms.ToolStripStatusLabel staWidth;
        private System.Windows.Forms.ToolStripStatusLabel staHeight;
        private System.Windows.Forms.ToolStripStatusLabel staLeadSpc;
        private System.Windows.Forms.ToolStripStatusLabel staTrailSpc;
        private System.Windows.Forms.ToolStripStatusLabel staYPos;
        private System.Windows.Forms.ToolStripDropDownButton mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuResetSettings;
        private System.Windows.Forms.ToolStripMenuItem reloadSettingsFromStartupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableThemesAtStartupToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip imageSettings;
        private System.Windows.Forms.ToolStripMenuItem changeBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportAsBitmapToolStripMenuItem;
        private System.Windows.Forms.Button btnTexAdvanced;
        private System.Windows.Forms.Button btnFieldSettings;
        private System.Windows.Forms.ComboBox cboVersion;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboSettings;
        private System.Windows.Forms.ImageList imgListSettings;
        private System.Windows.Forms.Button btnSaveSettings;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numSizeOff;
        private System.Windows.Forms.ToolStripMenuItem generateFontsForAllSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar progBar;
    }
}
