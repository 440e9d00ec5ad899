/*
 * Renders the 256 byte-coded characters of a chosen font into one square bitmap, records each
 * glyph's box and metrics in an ObFont, and writes them as a .fnt metrics file and a .tex
 * raw-pixel file. A control change usually marks the render dirty and calls DoAutoUpdate; DoUpdate
 * then runs RenderNewFont, which packs the glyphs row by row and calls UpdateFNTValues to turn
 * pixel boxes into texture coordinates, and that reassigns Position so the marked glyph and status
 * bar follow. Spacing and scale spinners call UpdateFNTValues alone, changing the metrics without
 * drawing again. _holdUpdates suspends rendering while several settings change together, and
 * _isDirty decides whether DoUpdate draws at all. Named presets in Program.SettingsMap are copied
 * to and from Settings.Default by reflection, and a batch command renders and saves each chosen
 * preset in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Configuration;
using Microsoft.Win32;
using System.Diagnostics;
using IniSettings;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Text;
using ObFontGen.Properties;
using ObFontGen.Collections.Generic;

namespace ObFontGen
{
    public partial class MainFrame : Form
    {
        #region Fields
        /// <summary>
        /// Both tool windows are created once in the constructor and only shown or hidden
        /// afterwards, so they keep their state between uses.
        /// </summary>
        private FieldSettings _fieldSettings;
        private TEXAdvancedForm _texAdvanced;
        /// <summary>
        /// Set only while txtChar_KeyPress runs, so that SetPosition leaves the text box as the key
        /// press left it.
        /// </summary>
        private bool _noText = false;

        /// <summary>
        /// Mirrors chkUpdate; when false, changes only mark the render dirty and btnUpdate has to
        /// be pressed.
        /// </summary>
        private bool _autoUpdate = true;
        /// <summary>
        /// Starts true so that the first DoUpdate at the end of the constructor renders.
        /// RenderNewFont clears it, and btnSave is enabled only while it is false, so saving is
        /// possible only for an up-to-date render.
        /// </summary>
        private bool _isDirty = true;
        /// <summary>
        /// While true, DoAutoUpdate and UpdatePositionChanged do nothing and the font size combo
        /// handlers return at once. Every caller that sets it keeps the old value and puts it back,
        /// so nested holds unwind correctly.
        /// </summary>
        private bool _holdUpdates = false;
        /// <summary>
        /// The font last applied through MyFont; null until InitializeSettings first succeeds, and
        /// several handlers test it to tell whether construction is finished.
        /// </summary>
        private Font _myFont = null;

        /// <summary>
        /// Index of the selected character slot, kept within 0 to NumChars - 1 by the Position
        /// setter.
        /// </summary>
        private int _position = 32;

        /// <summary>
        /// _obFont and _obImage form one pair from the same render: the glyph boxes in _obFont are
        /// pixel positions in _obImage.
        /// </summary>
        private ObFont _obFont;
        private Bitmap _obImage;

        /// <summary>
        /// Comes from the active preset's SaveFileOverride; it may name a folder, in which case
        /// UpdateName puts the generated file name inside it, or a whole file path used as it
        /// stands.
        /// </summary>
        private string _overrideName = string.Empty;
        /// <summary>
        /// The install data folder found in the registry, or the current directory when none is
        /// found; used when no other save folder is known.
        /// </summary>
        private string _defaultDir;
        /// <summary>
        /// Name of the preset whose values are currently loaded into Settings.Default; the preset
        /// handlers store the live values back under this name before loading another.
        /// </summary>
        private string _lastSettingText = string.Empty;
        /// <summary>
        /// The detected executable version; when no version setting is stored, InitializeSettings
        /// picks the version entry from it.
        /// </summary>
        private System.Version _obVersion = new System.Version(1, 0, 228, 0);

        public const int NumChars = ObFont.NumChars;

        /// <summary>
        /// Index i holds the character that byte i decodes to in the default code page, so slot
        /// numbers, file records and typed characters all use the same mapping.
        /// </summary>
        private string _theChars;

        #endregion

        #region Colors
        /// <summary>
        /// Glyphs are drawn in opaque white and outlines in opaque black.
        /// </summary>
        private Color foreColor = Color.FromArgb(255, 255, 255, 255);
        private Color blackColor = Color.FromArgb(255, 0, 0, 0);
        /// <summary>
        /// Alpha 0, so cleared texture pixels are fully transparent.
        /// </summary>
        private Color backColor = Color.FromArgb(0, 255, 255, 255);
        /// <summary>
        /// Half-transparent black until InitializeSettings rebuilds it from the stored shadow
        /// colour and the alpha spinner.
        /// </summary>
        private Color shdwColor = Color.FromArgb(128, 0, 0, 0);

        /// <summary>
        /// The brushes mirror the colours above. Only shdwBrush is replaced at run time, each time
        /// the shadow colour or alpha changes, and the old one is disposed first.
        /// </summary>
        private Brush backBrush = new SolidBrush(Color.FromArgb(0, 255, 255, 255));
        private Brush blackBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
        private Brush foreBrush = new SolidBrush(Color.FromArgb(255, 255, 255, 255));
        private Brush shdwBrush = new SolidBrush(Color.FromArgb(128, 0, 0, 0));
        #endregion

        #region ctor
        /// <summary>
        /// The whole constructor runs with updates held so that the many control and setting
        /// changes cause no renders; the one render happens in DoUpdate at the end.
        /// </summary>
        public MainFrame()
        {
            _holdUpdates = true;

            // Decoding all 256 byte values at once gives one character per byte for a single-byte
            // code page, e.g. byte 65 gives 'A' at index 65.
            byte[] c = new byte[NumChars];
            for (int i = 0; i < c.Length; i++)
            {
                c[i] = (byte)i;
            }
            _theChars = System.Text.Encoding.Default.GetString(c);

            // The stored version text is read before the controls are built and is written back
            // once the version list is bound, so the form starts with the stored value even if
            // setup changes the setting meanwhile.
            string tempVersion = Settings.Default.ObVersion;

            InitializeComponent();
            Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
            // Mono binds a control to its setting only once the control's handle exists, where
            // .NET binds it here: the handles are made now, so the values set below are stored.
            foreach (Control control in Controls)
            {
                control.Handle.ToString();
            }
            // Fits the progress bar between its left edge and the settings button;
            // statusStrip1_SizeChanged repeats this on resize.
            UpdateProgBarWidth();

            // Anchoring lets the progress bar stretch and keeps the settings button on the right
            // when the status strip resizes.
            progBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            mnuSettings.Anchor = AnchorStyles.Right;

            mnuSaveSettings.Checked = SystemSettings.Default.SaveUserSettings;
            disableThemesAtStartupToolStripMenuItem.Checked = SystemSettings.Default.DisableWindowThemes;

            // The position spinner is capped at NumChars (256). The Position setter still rejects
            // 256, so character indexes stay within 0 to 255. An alpha stops at 255.
            numPos.Maximum = NumChars;
            numDropAlpha.Maximum = byte.MaxValue;

            // Each tool window gets this frame through its Frame property, and its VisibleChanged
            // event switches the icon of the button that toggles it.
            _fieldSettings = new FieldSettings();
            _texAdvanced = new TEXAdvancedForm();

            _fieldSettings.Frame = this;
            _fieldSettings.VisibleChanged += new EventHandler(_fieldSettings_VisibleChanged);
            _texAdvanced.Frame = this;
            _texAdvanced.VisibleChanged += new EventHandler(_texAdvanced_VisibleChanged);

            // The title gets the product major and minor version, e.g. a title "Gen" with product
            // version 2.3 becomes "Gen v2.3".
            Assembly a = Assembly.GetExecutingAssembly();
            string fileName = a.Location;

            FileVersionInfo fv = FileVersionInfo.GetVersionInfo(fileName);
            if (fv != null)
            {
                Text = string.Format("{0} v{1}.{2}", Text, fv.ProductMajorPart, fv.ProductMinorPart);
            }
            
            // The empty string marks "not found" for the fallback test further down.
            _defaultDir = string.Empty;
            // The Oblivion key is tried first and the Morrowind key second. Whichever is found,
            // the executable version is read from Oblivion.exe under its install path, where that
            // file exists. If neither key exists, _obVersion keeps 1.0.228 and the output folder
            // falls back to the current directory.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Bethesda Softworks\Oblivion", false);
            if (rk == null)
            {
                rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Bethesda Softworks\Morrowind", false);
            }
            if (rk != null)
            {
                object o = rk.GetValue("Installed Path");
                if (o != null)
                {
                    string exeName = Path.Combine(o.ToString(), "Oblivion.exe");
                    FileVersionInfo obFv = File.Exists(exeName) ? FileVersionInfo.GetVersionInfo(exeName) : null;
                    if (obFv != null)
                    {
                        _obVersion = new System.Version(obFv.FileVersion);
                    }

                    // The data folder is Data/Fonts under the install path, joined with the
                    // platform's directory separator.
                    _defaultDir = Path.Combine(o.ToString(), "Data" + Path.DirectorySeparatorChar + "Fonts");
                }
                rk.Close();
            }
            if (_defaultDir.Length == 0)
            {
                _defaultDir = Environment.CurrentDirectory;
            }

            // The first run, with no stored save folder, starts in the default folder; later runs
            // keep the last one used.
            if (SystemSettings.Default.LastSaveDirectory.Length == 0)
            {
                SystemSettings.Default.LastSaveDirectory = _defaultDir;
            }

            // Items show the enum values' Description texts and carry the enum value itself, so
            // SelectedValue can be cast to Version and Text can select an item by description.
            cboVersion.DisplayMember = "Description";
            cboVersion.ValueMember = "Value";
            cboVersion.DataSource = EnumComboList<Version>.List;
            // Setting Text selects the item whose description matches the stored version; the
            // assignment also writes the same text back into the setting.
            cboVersion.Text = Settings.Default.ObVersion = tempVersion;

            mnuSaveSettings.Checked = SystemSettings.Default.SaveUserSettings;
            disableThemesAtStartupToolStripMenuItem.Checked = SystemSettings.Default.DisableWindowThemes;

            // "System" names the live settings' own section; _lastSettingText records it as the
            // preset whose values are loaded now.
            cboSettings.DataSource = Program.SettingsMap;
            cboSettings.Text = _lastSettingText = "System";

            this.button1.Focus();

            // Applies the loaded settings, including building MyFont, which marks the render dirty
            // and picks a texture size.
            InitializeSettings();

            // Releasing the hold and calling DoUpdate directly renders once whatever the
            // auto-update setting is.
            _holdUpdates = false;
            DoUpdate();
        }

        /// <summary>
        /// pos must be 0 to NumChars - 1; no range check is made here.
        /// </summary>
        public char GetCharAtPosition(int pos)
        {
            return _theChars[pos];
        }

        /// <summary>
        /// Mono's bindings do not follow their data source's PropertyChanged, as they do under
        /// .NET: the controls bound to the changed setting read it again.
        /// </summary>
        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ReadBindings(this, e.PropertyName);
        }

        /// <summary>
        /// Only the direct children of parent are visited, not controls nested inside containers. A
        /// binding is re-read when its bound setting name equals settingName exactly.
        /// </summary>
        internal static void ReadBindings(Control parent, string settingName)
        {
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                {
                    if (b.BindingMemberInfo.BindingField == settingName)
                    {
                        b.ReadValue();
                    }
                }
            }
        }

        /// <summary>
        /// Image 6 of imgLstFont is the normal preview icon, shown while the window is visible;
        /// image 7 is its "_d" variant, shown while it is hidden.
        /// </summary>
        void _fieldSettings_VisibleChanged(object sender, EventArgs e)
        {
            btnFieldSettings.ImageIndex = _fieldSettings.Visible ? 6 : 7;
        }

        void _texAdvanced_VisibleChanged(object sender, EventArgs e)
        {
            // Image 3 is the normal properties icon, shown while the window is visible, and 4 its
            // "_d" variant.
            btnTexAdvanced.ImageIndex = _texAdvanced.Visible ? 3 : 4;
        }
        #endregion

        /// <summary>
        /// Raised by the Position setter after the frame's own display has been updated, with a
        /// MainFrameEventArg that carries this frame.
        /// </summary>
        public event PositionChangeEventHandler OnPositionChange;

        #region Property updates
        /// <summary>
        /// Discards values changed in the live settings since they were last stored and applies the
        /// stored ones as one change.
        /// </summary>
        private void ReinitSettings()
        {
            bool hold = _holdUpdates;
            _holdUpdates = true;
            // Reloading re-reads every bound control; held, their change handlers leave the
            // reloaded values alone until InitializeSettings applies them together.
            Settings.Default.Reload();
            InitializeSettings();
            _holdUpdates = hold;
            // InitializeSettings always builds a new Font, which MyFont treats as a change and
            // marks dirty, so this DoUpdate renders.
            DoUpdate();
        }

        /// <summary>
        /// Applies the current Settings.Default to the non-bound state: version choice, auto-update
        /// flag, enabled state of the outline controls, shadow brush and font. Any exception skips
        /// the remaining steps.
        /// </summary>
        private void InitializeSettings()
        {
            try
            {
                // Saved first because setting MyFont moves numYpos through AdjustYPosToSize, and
                // numYpos is bound to FntYPosPct with updates on property change, so the stored Y
                // position would be overwritten.
                decimal newYpos = Settings.Default.FntYPosPct;

                // An empty version text means none is stored; the version is then chosen from the
                // executable version detected in the constructor.
                string ver = Settings.Default.ObVersion.ToString();
                if (ver.Length == 0)
                {
                    // The whole version is compared, so 1.2.416 and 2.0 count as 1.1.425 or later.
                    if (_obVersion >= new System.Version(1, 1, 425))
                    {
                        cboVersion.SelectedValue = MainFrame.Version.Oblivion_1_1_425;
                    }
                    else
                    {
                        cboVersion.SelectedValue = MainFrame.Version.Oblivion_1_0_228;
                    }
                }
                else
                {
                    cboVersion.Text = Settings.Default.ObVersion;
                }

                // Reads the field directly rather than through AutoUpdate, so btnUpdate's enabled
                // state and the render are left as they are.
                _autoUpdate = chkUpdate.Checked;
                lblBlur.Enabled = numBlur.Enabled = chkOutline.Checked;
                lblRadius.Enabled = numRadius.Enabled = chkOutline.Checked;

                // The shadow colour takes its RGB from the stored colour and its alpha from the
                // spinner, e.g. a stored colour of any alpha with the spinner at 200 gives alpha
                // 200.
                int alpha = (int)numDropAlpha.Value;
                Color c = Settings.Default.DropShadowColor;
                shdwColor = Color.FromArgb(alpha, c.R, c.G, c.B);
                shdwBrush.Dispose();
                shdwBrush = new SolidBrush(shdwColor);

                // Sizes above 50 points are put back to 36. Text that is not a number throws here
                // and sends control to the catch below.
                if (float.Parse(cboFontSize.Text) > 50)
                {
                    cboFontSize.Text = 36.ToString();
                }

                // The family, style, unit and character set come from the font bound to imgTex
                // (the Font setting); only the size comes from the combo box.
                MyFont = new Font(
                    imgTex.Font.FontFamily,
                    float.Parse(cboFontSize.Text),
                    imgTex.Font.Style,
                    imgTex.Font.Unit,
                    imgTex.Font.GdiCharSet,
                    imgTex.Font.GdiVerticalFont);

                // Puts back the stored Y position over the one computed while the font was
                // applied; a stored 0 lets the computed value stand.
                if (newYpos != 0)
                {
                    Settings.Default.FntYPosPct = newYpos;
                }

            }
            catch
            {
                // If no font was ever applied, the form's font is used so that later code that
                // reads MyFont finds one; a font already set stays.
                if (MyFont == null)
                {
                    MyFont = Font;
                }
            }
        }
        #endregion
        #region Properties
        internal ObFont ObFont
        {
            get
            {
                return _obFont;
            }
        }
        /// <summary>
        /// Assigning a different Font object refreshes everything that depends on the font:
        /// preview, name and size fields, Y position, guessed texture size, save folder and file
        /// name. It marks the render dirty and calls DoAutoUpdate last.
        /// </summary>
        internal Font MyFont
        {
            get
            {
                return _myFont;
            }
            set
            {
                // The test is by reference, so a new Font with the same family and size still
                // counts as a change.
                if (object.ReferenceEquals(_myFont, value))
                {
                    return;
                }
                // Held so that writing cboFontSize and cboImageSize below does not re-enter the
                // font and render handlers; the finally block puts the old value back before the
                // single DoAutoUpdate.
                bool hold = _holdUpdates;
                _holdUpdates = true;
                try
                {
                    _myFont = value;

                    imgTex.Font = _myFont;
                    txtFont.Text = _myFont.Name;
                    // Writes the size back so the combo shows the size actually used, e.g. a typed
                    // "12" shows as "12".
                    cboFontSize.Text = _myFont.SizeInPoints.ToString();

                    AdjustYPosToSize(_myFont.SizeInPoints);

                    // The guessed texture side goes into the image size combo; only the height is
                    // used because GuessImageSize returns a square.
                    Size s = GuessImageSize();
                    cboImageSize.Text = s.Height.ToString();

                    // The save folder is taken from, in order: the preset override's folder, the
                    // current file's folder, the last save folder, the default folder.
                    string path;
                    if (_overrideName.Length > 0)
                    {
                        path = Path.GetDirectoryName(_overrideName);
                    }
                    else if (txtFile.Text.Length > 0)
                    {
                        path = Path.GetDirectoryName(txtFile.Text);
                    }
                    else if (SystemSettings.Default.LastSaveDirectory.Length > 0)
                    {
                        path = SystemSettings.Default.LastSaveDirectory;
                    }
                    else
                    {
                        path = _defaultDir;
                    }

                    // Stored so that UpdateName, which builds the path from LastSaveDirectory when
                    // there is no override, uses the folder just chosen.
                    SystemSettings.Default.LastSaveDirectory = path;

                    IsDirty = true;

                    UpdateName();
                }
                catch
                {

                }
                finally
                {
                    // Runs even when a step above threw (the catch swallows it), so the hold is
                    // always released and a pending render can still happen.
                    _holdUpdates = hold;
                    DoAutoUpdate();
                }
            }
        }

        /// <summary>
        /// Sets the Y position spinner from the font size and the space taken by an outline or
        /// shadow. Every error, including a value outside the spinner's range, is swallowed and
        /// leaves the spinner as it was.
        /// </summary>
        private void AdjustYPosToSize(float size)
        {
            try
            {
                // An outline adds its radius; otherwise a shadow adds its offset rounded to whole
                // pixels; plain text adds nothing.
                float padding = 0;
                if (chkOutline.Checked)
                {
                    padding = (float)numRadius.Value;
                }
                else if (numDropShdw.Value > 0)
                {
                    padding = ((float)Math.Round((double)numDropShdw.Value));
                }

                // A SelectedValue that is null or not a Version throws on the cast and is
                // swallowed.
                Version v = (Version)cboVersion.SelectedValue;
                if (v == Version.Oblivion_1_1_425)
                {
                    // E.g. a 12 pt font with an outline radius of 2 gives 12 + 2 + 2 = 16.
                    numYpos.Value = (decimal)(size + 2f + padding);
                }
                else
                {
                    // The curve is used only when the size rounds to 16 through 23, e.g. 15.6
                    // rounds to 16 and takes the curve, while 15.4 rounds to 15 and gives 15.4 + 2
                    // + padding.
                    float rounded = (float)Math.Round((double)size);
                    if (rounded < 16 || rounded >= 24)
                    {
                        numYpos.Value = (decimal)(size + 2f + padding);
                    }
                    else
                    {
                        // A half cosine from 38 down towards 26 over sizes 16 to 24, with no
                        // padding: size 16 gives (1 + 1) × 6 + 26 = 38, size 20 gives (0 + 1) × 6
                        // + 26 = 32.
                        numYpos.Value = (decimal)((Math.Cos((size - 16d) / 8d * Math.PI) + 1d)
                            * 12d / 2d + 26d);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting it changes the flag, enables btnUpdate only while auto-update is off, and
        /// renders any pending change when it is switched on.
        /// </summary>
        internal bool AutoUpdate
        {
            get
            {
                return _autoUpdate;
            }
            set
            {
                if (_autoUpdate == value)
                {
                    return;
                }
                try
                {
                    _autoUpdate = value;
                    btnUpdate.Enabled = !_autoUpdate;
                    DoAutoUpdate();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Keeps btnSave enabled exactly when the render is up to date; an unchanged value does
        /// nothing.
        /// </summary>
        internal bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                if (_isDirty == value)
                {
                    return;
                }
                _isDirty = value;
                try
                {
                    btnSave.Enabled = !_isDirty;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds the output path from the font and edge settings; any error, such as a custom
        /// format with more than three placeholders, leaves txtFile unchanged.
        /// </summary>
        private void UpdateName()
        {
            try
            {
                // Placeholders: {0} font name, {1} edge tag, {2} rounded size, each already
                // prefixed as needed.
                string nameFormat = SystemSettings.Default.FileNameFormat;
                if (nameFormat.Length == 0)
                {
                    nameFormat = "{0}{1}{2}.fnt";
                }
                // E.g. "Times New Roman" at 11.6 pt with an outline gives
                // "Times_New_Roman_Outline_12.fnt" with the default format.
                object[] tags = new object[] 
                {
                    _myFont.Name.Replace(' ', '_'), // main font name
                    string.Empty, // optional Type of edge
                    "_" + Math.Round(_myFont.SizeInPoints).ToString() //optional size
                };
                // Outline takes precedence over a shadow, matching the order in RenderNewFont,
                // where an outline disables the shadow.
                if (chkOutline.Checked)
                {
                    tags[1] = "_Outline";
                }
                else if (numDropShdw.Value > 0)
                {
                    tags[1] = "_Shadowed";
                }

                string fileName = string.Format(nameFormat, tags);

                // An override that is an existing folder gets the generated name inside it; any
                // other override is used as the whole path.
                if (_overrideName.Length > 0)
                {
                    if (Directory.Exists(_overrideName))
                    {
                        txtFile.Text = Path.Combine(_overrideName, fileName);
                    }
                    else
                    {
                        txtFile.Text = _overrideName;
                    }
                }
                else
                {
                    // Writing txtFile raises txtFile_TextChanged, which stores this path's folder
                    // as the last save folder again.
                    txtFile.Text = Path.Combine(SystemSettings.Default.LastSaveDirectory, fileName);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The selected slot. Setting it refreshes the character boxes, marked glyph and status bar
        /// and raises OnPositionChange; anything thrown on the way, handlers included, is
        /// swallowed.
        /// </summary>
        internal int Position
        {
            get
            {
                return _position;
            }
            set
            {
                // Values outside 0 to NumChars - 1 are ignored, e.g. -1 from a failed character
                // lookup leaves the selection as it was.
                if (value < 0 || value >= NumChars)
                {
                    return;
                }
                try
                {
                    _position = value;
                    UpdatePositionChanged();
                    OnPositionChange(this, new MainFrameEventArg(this));
                }
                catch
                {
                }
            }
        }
        #endregion

        #region SetPosition
        /// <summary>
        /// Writes the slot into the character box and spinner, then marks the glyph. The two change
        /// handlers are detached while writing so the writes do not set Position again and recurse.
        /// </summary>
        private void SetPosition(int pos)
        {
            txtChar.TextChanged -= new EventHandler(txtChar_TextChanged);
            numPos.ValueChanged -= new EventHandler(numPos_ValueChanged);
            // Skipped during a key press, so the box keeps what txtChar_KeyPress left in it.
            if (!_noText)
            {
                txtChar.Text = new string(GetCharAtPosition(pos), 1);
            }
            numPos.Text = pos.ToString();

            Mark(_position);
            txtChar.TextChanged += new EventHandler(txtChar_TextChanged); 
            numPos.ValueChanged += new EventHandler(numPos_ValueChanged);
        }

        /// <summary>
        /// Refreshes the selection display unless updates are held; errors, for example before the
        /// first render when no ObFont exists, are swallowed.
        /// </summary>
        internal void UpdatePositionChanged()
        {
            if (_holdUpdates)
            {
                return;
            }
            try
            {
                SetPosition(_position);

                UpdateStatusBar();
            }
            catch
            {
            }
        }
        #endregion

        #region Marking Character(s)
        /// <summary>
        /// Shows a copy of the rendered texture with the glyph box of slot pos tinted, leaving
        /// _obImage itself unmarked. It returns early only when no font is set, and needs _obImage
        /// and _obFont to exist.
        /// </summary>
        internal void Mark(int pos)
        {
            if (_myFont == null)
            {
                return;
            }

            // Marking a copy keeps _obImage clean for saving and export.
            Bitmap b = (Bitmap)_obImage.Clone();
            
            // The box is derived back from the normalised texture coordinates, so it includes head
            // and foot space, e.g. TopLeftX 0.0390625 on a 256-wide texture gives x = 10.
            int posX1 = (int)Math.Round(_obFont.FntChars[pos].TopLeftX * _obFont.TexWidth);
            int posX2 = (int)Math.Round(_obFont.FntChars[pos].TopRightX * _obFont.TexWidth);
            int posY1 = (int)Math.Round(_obFont.FntChars[pos].TopLeftY * _obFont.TexHeight);
            int posY2 = (int)Math.Round(_obFont.FntChars[pos].BottomLeftY * _obFont.TexHeight);

            // Head and foot space and a glyph on the texture edge reach past the bitmap: the box is
            // marked as far as the bitmap goes.
            for (int x = Math.Max(posX1, 0); x <= Math.Min(posX2, b.Width - 1); x++)
            {
                for (int y = Math.Max(posY1, 0); y <= Math.Min(posY2, b.Height - 1); y++)
                {
                    Color c = b.GetPixel(x,y);
                    // Each pixel becomes opaque with full red, the original green and no blue: a
                    // white glyph pixel (green 255) turns yellow, a black outline pixel turns red.
                    c = Color.FromArgb(255, c.G, 0);
                    b.SetPixel(x, y, c);
                }
            }

            // The old image is disposed only after the PictureBox holds the new one, so it never
            // shows a disposed image.
            Image shown = imgTex.Image;
            imgTex.Image = b;
            if (shown != null)
            {
                shown.Dispose();
            }
        }
        #endregion

        #region UpdateStatusBar
        /// <summary>
        /// Shows the selected slot's values; errors, such as a missing ObFont, are swallowed and
        /// leave the old text.
        /// </summary>
        internal void UpdateStatusBar()
        {
            try
            {
                int pos = Position;

                // Shows the character whose UTF-16 code equals the slot number, not the code-page
                // character held in _theChars.
                staChar.Text = new string((char)pos, 1);
                staPos.Text = pos.ToString();
                // The rectangle is the glyph's pixel box in the texture, shown as left, top,
                // right, bottom.
                Rectangle r = _obFont.FntChars[pos].BaseRect;
                staRect.Text = string.Format("{0}, {1}, {2}, {3}", r.Left, r.Top, r.Right, r.Bottom);
                staWidth.Text = _obFont.FntChars[pos].Width.ToString("N0");
                staHeight.Text = _obFont.FntChars[pos].Height.ToString("N0");
                staLeadSpc.Text = _obFont.FntChars[pos].LeadingSpace.ToString("N0");
                staTrailSpc.Text = _obFont.FntChars[pos].TrailingSpace.ToString("N0");
                staYPos.Text = _obFont.FntChars[pos].TopYPosition.ToString("N1");
            }
            catch
            {
            }
        }
        #endregion

        #region PickFont
        /// <summary>
        /// Opens the font dialog on the current font; only OK applies the choice, and the MyFont
        /// setter then does the refresh and render.
        /// </summary>
        private void PickFont()
        {
            using (FontDialog fd = new FontDialog())
            {
                fd.FontMustExist = true;
                fd.ShowApply = false;
                fd.ShowColor = false;
                fd.AllowSimulations = true;
                fd.AllowVectorFonts = true;
                fd.AllowVerticalFonts = true;

                fd.Font = MyFont;

                DialogResult r = fd.ShowDialog();
                if (r == DialogResult.OK)
                {
                    MyFont = fd.Font;
                }
            }
        }
        #endregion

        #region GuessImageSize
        /// <summary>
        /// Measuring and drawing both go through this, so sizes measured in GuessImageSize and
        /// RenderNewFont match what is drawn. PageUnit and PageScale change the coordinate unit of
        /// every measurement and drawing call.
        /// </summary>
        private void InitGraphics(Graphics g)
        {
            g.TextRenderingHint = Settings.Default.TEXRendering;
            g.SmoothingMode = Settings.Default.TEXSmoothing;
            g.TextContrast = (int)Settings.Default.TEXContrast;
            g.InterpolationMode = Settings.Default.TEXInterpolation;
            g.PixelOffsetMode = Settings.Default.TEXPixelOffset;
            
            g.PageUnit = Settings.Default.TEXPageUnit;
            g.PageScale = (float)Settings.Default.TEXPageScale;
        }

        /// <summary>
        /// Estimates a square texture side that holds all glyphs: it packs them as RenderNewFont
        /// would on a strip NumChars pixels wide, then takes the square root of the covered area
        /// with a 10% margin. Returns an empty size without a font and a NumChars square on any
        /// error.
        /// </summary>
        private Size GuessImageSize()
        {
            try
            {
                Font f = MyFont;
                if (f == null)
                {
                    return Size.Empty;
                }

                // The trial strip is as wide as NumChars (256) pixels, whatever texture size is
                // chosen.
                Rectangle rect = new Rectangle(0, 0, NumChars, NumChars);
                RectangleF rectf = new RectangleF(0, 0, 256, 256);

                // The gap is 3 pixels plus twice the outline radius, or plus the rounded shadow
                // offset; e.g. radius 2 gives 7.
                int padding = 3;
                if (chkOutline.Checked)
                {
                    padding += (int)numRadius.Value * 2;
                }
                else if (numDropShdw.Value > 0)
                {
                    padding += (int)Math.Round((double)numDropShdw.Value);
                }

                using (Graphics g = this.CreateGraphics())
                {
                    InitGraphics(g);
                    StringFormat form = StringFormat.GenericDefault;
                    form.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, 1) });

                    Point curPos = new Point(0, 0);
                    Rectangle baseRect = new Rectangle(0, 0, 0, 0);

                    for (int i = 0; i < NumChars; i++)
                    {
                        char c = _theChars[i];
                        // Control characters get no box in the texture, as in RenderNewFont.
                        if (char.IsControl(c))
                        {
                            continue;
                        }

                        string v = new string(c, 1);
                        Region[] regions = g.MeasureCharacterRanges(v, f, rectf, form);
                        RectangleF rect2 = regions[0].GetBounds(g);
                        Size s = rect2.Size.ToSize();
                        // A glyph that would pass the strip's right edge starts a new row below
                        // the lowest glyph so far, plus the gap.
                        if (curPos.X + rect2.Right + padding > rect.Width)
                        {
                            curPos.X = 0;
                            curPos.Y = baseRect.Bottom + padding;
                        }
                        baseRect.Width = Math.Max(baseRect.Width, curPos.X + s.Width);
                        baseRect.Height = Math.Max(baseRect.Height, curPos.Y + s.Height);

                        curPos.X += s.Width + padding;
                    }
                    // E.g. a packed area of 256 × 120 = 30720 gives a side of 175.3, times 1.1 is
                    // 192.8, ceiling 193, and the truncation to tens gives 190.
                    int area = baseRect.Size.Height * baseRect.Size.Width;
                    double side = Math.Sqrt(area);
                    side *= 1.1F;

                    // The cast truncates after dividing by ten, so the side is rounded down to a
                    // multiple of 10.
                    int newSide = (int)(Math.Ceiling(side) / 10) * 10;

                    return new Size(newSide, newSide);
                }
            }
            catch
            {
            }
            // Reached only when an exception was swallowed.
            return new Size(NumChars, NumChars);
        }
        #endregion

        #region Updates
        /// <summary>
        /// Renders only when auto-update is on and updates are not held; otherwise the dirty flag
        /// stays set for a later update.
        /// </summary>
        internal void DoAutoUpdate()
        {
            if (!_autoUpdate || _holdUpdates)
            {
                return;
            }
            DoUpdate();
        }

        /// <summary>
        /// Renders only when the settings changed since the last render and the image size is at
        /// least 10; an empty, small or non-integer size leaves the old render and the dirty flag
        /// in place.
        /// </summary>
        internal void DoUpdate()
        {
            if (!_isDirty)
            {
                return;
            }
            try
            {
                // E.g. typing "128" into the size box tries "1" and "12" first: "1" is skipped
                // here and "12" renders a 12 × 12 texture.
                if (cboImageSize.Text.Length == 0)
                {
                    return;
                }
                // A size that is not a whole number throws here, before anything is replaced.
                if (int.Parse(cboImageSize.Text) < 10)
                {
                    return;
                }

                // Exceptions from the render are swallowed; IsDirty was already cleared by then.
                RenderNewFont();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws every non-control glyph into a new square bitmap of the chosen size, packing left
        /// to right in rows with a 3 pixel gap, and stores each glyph's pixel box in a new ObFont.
        /// It then replaces _obImage and fills in the texture coordinates and metrics through
        /// UpdateFNTValues.
        /// </summary>
        private void RenderNewFont()
        {
            // Cleared first, which enables btnSave, so a render that fails part-way still counts
            // as done.
            IsDirty = false;

            float tspace = (float)numTrailSpc.Value;

            float expand = (float)numRadius.Value;

            // Let's create an ObFont
            ObFont obFont = new ObFont();
            // The new ObFont becomes current before drawing starts, so a failure later in the
            // method leaves an ObFont without coordinates.
            _obFont = obFont;

            // The font and texture names are the output file name without folder or extension,
            // e.g. "C:\Fonts\Arial_12.fnt" gives "Arial_12".
            string fileName = Path.GetFileNameWithoutExtension(txtFile.Text);
            obFont.FntName = fileName;
            obFont.TexName = obFont.FntName;

            // int.Parse already succeeded in DoUpdate, which is the only shown caller.
            int size = int.Parse(cboImageSize.Text);
            Rectangle rect = new Rectangle(0, 0, size, size);
            RectangleF rectf = new RectangleF(0, 0, size, size);
            Bitmap b = new Bitmap(rect.Width, rect.Height);
            Font f = _myFont;
            Graphics g = Graphics.FromImage(b);
            InitGraphics(g);
            // The texture starts fully transparent; the preview's background colour is the
            // PictureBox's, not part of the bitmap.
            g.Clear(backColor);
            // The stored font height is the rounded font size plus the size adjustment, e.g. 12.4
            // with an adjustment of 1.5 gives 13.5. Size is in the font's own unit.
            obFont.FntHeight = ((float)Math.Round(f.Size) + (float)numSizeOff.Value);
            obFont.TexWidth = rect.Width;
            obFont.TexHeight = rect.Height;

            // Two scratch bitmaps twice the truncated font size on each side, e.g. 12.7 gives 24 ×
            // 24, hold each outline before and after blurring.
            Bitmap t1 = new Bitmap((int)f.Size * 2, (int)f.Size * 2);
            Graphics g1 = Graphics.FromImage(t1);
            InitGraphics(g1);

            Bitmap t2 = new Bitmap((int)f.Size * 2, (int)f.Size * 2);
            Graphics g2 = Graphics.FromImage(t2);
            InitGraphics(g2);

            StringFormat form = StringFormat.GenericDefault;
            form.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, 1) });

            try
            {
                Point curPos = new Point(0, 0);
                Rectangle baseRect = new Rectangle(0, 0, 0, 0);

                for (int i = 0; i < NumChars; i++)
                {
                    // Each glyph is tried on its own: one that throws is skipped and keeps an
                    // empty box, and packing goes on with the next.
                    try
                    {
                        char a = _theChars[i];
                        // Control characters are not drawn; they get only the default trailing
                        // space of 2 plus the trailing space setting.
                        if (char.IsControl(a))
                        {
                            obFont.FntChars[i].TrailingSpace = 2f + tspace;
                            continue;
                        }

                        string v = new string(a, 1);
                        Region[] regions = g.MeasureCharacterRanges(v, f, rectf, form);
                        RectangleF rect2 = regions[0].GetBounds(g);
                        Size s = rect2.Size.ToSize();

                        // An outline takes precedence over a drop shadow; only one effect is drawn
                        // per glyph.
                        if (chkOutline.Checked)
                        {
                            rect2 = regions[0].GetBounds(g);
                            // Offset then Inflate by r grows the box by 2r each way with its
                            // top-left unchanged, e.g. (1, 2, 10, 14) with radius 2 becomes (1, 2,
                            // 14, 18).
                            rect2.Offset(expand, expand);
                            rect2.Inflate(expand, expand);
                            s = rect2.Size.ToSize();
                            // Outlined glyphs use the fixed 3 pixel gap; GuessImageSize counts
                            // twice the radius in its gap, so its estimate leaves extra room.
                            if (curPos.X + rect2.Right + 3F > obFont.TexWidth)
                            {
                                curPos.X = 0;
                                curPos.Y = baseRect.Bottom + 3;
                            }
                            // Both scratch bitmaps are cleared for each glyph, so no earlier
                            // glyph's outline shows through.
                            g1.Clear(backColor);
                            g2.Clear(backColor);
                            float distX = expand;
                            float distX2 = distX * distX;
                            // Draws the glyph in black at points on a circle of radius r around
                            // (r, r): j runs from -r to r in steps of r/4, eight steps, each
                            // drawing four mirrored copies. E.g. r = 2 gives j = -2, -1.5, ...,
                            // 1.5.
                            for (float j = -distX; j < distX; j += expand / 4F)
                            {
                                float distY = (float)Math.Sqrt(distX2 - j * j);

                                g1.DrawString(v, f, blackBrush, distX + distY, distX + j);
                                g1.DrawString(v, f, blackBrush, distX - distY, distX + j);
                                g1.DrawString(v, f, blackBrush, distX + j, distX + distY);
                                g1.DrawString(v, f, blackBrush, distX + j, distX - distY);
                            }
                            // Gauss.Blur gets the level and both scratch bitmaps, and the picture
                            // drawn afterwards is taken from t2; level 0 draws the unblurred t1.
                            int blurLevel = (int)numBlur.Value;
                            if (blurLevel > 0)
                            {
                                Gauss.Blur(blurLevel, t1, t2);
                                // libgdiplus draws a bitmap that a Graphics has drawn on without
                                // the pixels set since; a copy carries them.
                                using (Bitmap blurred = (Bitmap)t2.Clone())
                                {
                                    g.DrawImage(blurred, curPos);
                                }
                            }
                            else
                            {
                                g.DrawImage(t1, curPos);
                            }
                            // The white glyph goes on top at (r, r) inside the outline, matching
                            // the centre used for the black copies.
                            g.DrawString(v, f, foreBrush, curPos.X + distX, curPos.Y + distX);
                        }
                        else if (numDropShdw.Value > 0)
                        {
                            int offset = (int)numDropShdw.Value;
                            // The wrap test and the new row both include the shadow offset, so
                            // shadows never overlap the neighbouring glyphs.
                            if (curPos.X + rect2.Right + 3F + offset > obFont.TexWidth)
                            {
                                curPos.X = 0;
                                curPos.Y = baseRect.Bottom + 3 + offset;
                            }
                            // Shadow first and the white glyph over it, so the glyph covers the
                            // shadow where they overlap.
                            g.DrawString(v, f, shdwBrush, curPos.X + offset, curPos.Y + offset);
                            g.DrawString(v, f, foreBrush, curPos.X, curPos.Y);
                            // The stored box and the advance take in the shadow, as GuessImageSize
                            // packs it.
                            rect2.Width += offset;
                            rect2.Height += offset;
                            s.Width += offset;
                        }
                        else
                        {
                            // Plain glyphs wrap with the fixed 3 pixel gap.
                            if (curPos.X + rect2.Right + 3F > obFont.TexWidth)
                            {
                                curPos.X = 0;
                                curPos.Y = baseRect.Bottom + 3;
                            }
                            g.DrawString(v, f, foreBrush, curPos.X, curPos.Y);
                        }
                        // baseRect tracks the extent covered so far; its bottom is where the next
                        // row starts.
                        baseRect.Width = Math.Max(baseRect.Width, curPos.X + s.Width);
                        baseRect.Height = Math.Max(baseRect.Height, curPos.Y + s.Height);
                        // The measured box is relative to the draw origin, since a glyph can start
                        // right of it; offsetting by curPos gives the box's pixel position in the
                        // texture.
                        Rectangle charRect = new Rectangle(
                            (int)rect2.X,
                            (int)rect2.Y,
                            (int)rect2.Width,
                            (int)rect2.Height);
                        charRect.Offset(curPos);
                        obFont.FntChars[i].BaseRect = charRect;

                        // The next glyph starts after this one's width and a 3 pixel gap.
                        curPos.X += s.Width + 3;
                    }
                    catch
                    {
                    }
                }
                // The old image is disposed only after the new bitmap is complete; b then belongs
                // to _obImage and is not disposed below.
                if (_obImage != null)
                {
                    _obImage.Dispose();
                }
                _obImage = b;
                _obFont = obFont;
                // Fills in the texture coordinates and metrics from the boxes just stored and
                // refreshes the selection display.
                UpdateFNTValues();
            }
            finally
            {
                // The drawing surfaces and scratch bitmaps are released even when drawing throws.
                g.Dispose();
                g1.Dispose();
                t1.Dispose();
                g2.Dispose();
                t2.Dispose();
            }
        }

        /// <summary>
        /// Recomputes each character's texture coordinates and metrics from its stored pixel box
        /// and the spacing and scale spinners, without redrawing; the spinner handlers call this
        /// directly, so those changes do not need a render.
        /// </summary>
        public void UpdateFNTValues()
        {
            ObFont obFont = _obFont;
            if (obFont == null)
            {
                return;
            }

            // Width and height scales are percentages, e.g. 110 gives 1.1.
            float ws = ((float)numWidthPct.Value) / 100F;
            float hs = ((float)numHeightPct.Value) / 100F;

            float ypos = (float)numYpos.Value;

            float lspace = (float)numLeadSpc.Value;
            float tspace = (float)numTrailSpc.Value;
            float hspace = (float)numHeadSpc.Value;
            float fspace = (float)numFootSpc.Value;

            // Control characters only get the default trailing space; their coordinates stay as
            // they are.
            for (int i = 0; i < NumChars; i++)
            {
                char a = _theChars[i];
                if (char.IsControl(a))
                {
                    obFont.FntChars[i].TrailingSpace = 2f + tspace;
                    continue;
                }

                UpdateFNTRectValues(i);

                Rectangle rect2 = obFont.FntChars[i].BaseRect;

                // Pixel edges divided by the texture size give 0 to 1 coordinates. E.g. box (10,
                // 20, 12, 16) on a 256 texture with head space 1 and foot space 2: left 10/256 =
                // 0.0390625, top 19/256, right 22/256, bottom (36 + 2)/256 = 0.1484375.
                obFont.FntChars[i].TopLeftX = obFont.FntChars[i].BottomLeftX = (float)rect2.Left / obFont.TexWidth;
                obFont.FntChars[i].TopLeftY = obFont.FntChars[i].TopRightY = (rect2.Top - hspace) / obFont.TexHeight;
                obFont.FntChars[i].TopRightX = obFont.FntChars[i].BottomRightX = (float)rect2.Right / obFont.TexWidth;
                obFont.FntChars[i].BottomLeftY = obFont.FntChars[i].BottomRightY = (rect2.Bottom + fspace) / obFont.TexHeight;
                
                // E.g. a 12 pixel wide box at 110% gives 13.2.
                obFont.FntChars[i].Width = rect2.Width * ws;
                obFont.FntChars[i].Height = rect2.Height * hs;
                obFont.FntChars[i].LeadingSpace = lspace;
                obFont.FntChars[i].TrailingSpace = tspace;
                obFont.FntChars[i].TopYPosition = ypos;
                obFont.FntChars[i].UnknownZero = 0;

                // The space character gets a third of the font height, at least 4, plus the
                // trailing space: height 18 gives 6, height 9 gives 4.
                if (a == ' ')
                {
                    obFont.FntChars[i].TrailingSpace = Math.Max(obFont.FntHeight/3, 4) + tspace;
                }
            }
            // Reassigning the same value runs the setter, which redraws the mark and the status
            // bar from the new values.
            Position = Position; //so that the character bar is updated
        }

        /// <summary>
        /// Recomputes the coordinates, width and height of one character from its pixel box;
        /// spacing and Y position are left unchanged.
        /// </summary>
        public void UpdateFNTRectValues(int i)
        {
            ObFont obFont = _obFont;
            if (obFont == null)
            {
                return;
            }

            float hspace = (float)numHeadSpc.Value;
            float fspace = (float)numFootSpc.Value;

            float ws = ((float)numWidthPct.Value) / 100F;
            float hs = ((float)numHeightPct.Value) / 100F;

            Rectangle rect2 = obFont.FntChars[i].BaseRect;

            obFont.FntChars[i].TopLeftX = obFont.FntChars[i].BottomLeftX = (float)rect2.Left / obFont.TexWidth;
            obFont.FntChars[i].TopLeftY = obFont.FntChars[i].TopRightY = (rect2.Top - hspace) / obFont.TexHeight;
            obFont.FntChars[i].TopRightX = obFont.FntChars[i].BottomRightX = (float)rect2.Right / obFont.TexWidth;
            obFont.FntChars[i].BottomLeftY = obFont.FntChars[i].BottomRightY = (rect2.Bottom + fspace) / obFont.TexHeight;

            obFont.FntChars[i].Width = rect2.Width * ws;
            obFont.FntChars[i].Height = rect2.Height * hs;
        }
        #endregion

        #region SaveFNT
        /// <summary>
        /// Writes the .fnt file: three header values, the texture name in a fixed 288-byte field,
        /// one record of 14 values per character slot, then the tail value. The value types come
        /// from ObFont.
        /// </summary>
        private void SaveFnt(string FileName)
        {
            // The size argument is only the stream's buffer size; it does not limit or fix the
            // file length.
            using (BinaryWriter bw = new BinaryWriter(File.Create(FileName, 12280 + 2352, FileOptions.SequentialScan)))
            {
                bw.Write(_obFont.FntHeight);
                bw.Write(_obFont.FntHead2);
                bw.Write(_obFont.FntHead3);

                // Names shorter than 288 ASCII bytes are padded with zero bytes; a longer name
                // makes GetBytes throw and nothing after the header is written.
                byte[] texName = new byte[288];
                Encoding.ASCII.GetBytes(_obFont.TexName, 0, _obFont.TexName.Length, texName, 0);
                bw.Write(texName);

                // Records are written in slot order 0 to NumChars - 1, so a record's place in the
                // file is its byte value.
                for (int i = 0; i < NumChars; i++)
                {
                    bw.Write(_obFont.FntChars[i].TopLeftX);
                    bw.Write(_obFont.FntChars[i].TopLeftY);
                    bw.Write(_obFont.FntChars[i].TopRightX);
                    bw.Write(_obFont.FntChars[i].TopRightY);
                    bw.Write(_obFont.FntChars[i].BottomLeftX);
                    bw.Write(_obFont.FntChars[i].BottomLeftY);
                    bw.Write(_obFont.FntChars[i].BottomRightX);
                    bw.Write(_obFont.FntChars[i].BottomRightY);
                    bw.Write(_obFont.FntChars[i].Width);
                    bw.Write(_obFont.FntChars[i].Height);
                    bw.Write(_obFont.FntChars[i].LeadingSpace);
                    bw.Write(_obFont.FntChars[i].TrailingSpace);
                    bw.Write(_obFont.FntChars[i].TopYPosition);
                    bw.Write(_obFont.FntChars[i].UnknownZero);
                }
                // The tail follows the last character record.
                bw.Write(_obFont.FntTail);
            }
        }
        #endregion

        #region SaveTex
        /// <summary>
        /// Writes the .tex file: width and height, then every pixel row by row from the top, four
        /// bytes each in R, G, B, A order.
        /// </summary>
        private void SaveTex(string FileName, Bitmap b)
        {
            // The size argument is only the stream's buffer size.
            using (BinaryWriter bw = new BinaryWriter(File.Create(FileName, 1024 * 256 + 8, FileOptions.SequentialScan)))
            {
                bw.Write(_obFont.TexWidth);
                bw.Write(_obFont.TexHeight);
                // The loops use the ObFont's texture size, which RenderNewFont set from this
                // bitmap's size.
                for (int y = 0; y < _obFont.TexHeight; y++)
                {
                    for (int x = 0; x < _obFont.TexWidth; x++)
                    {
                        Color c = b.GetPixel(x, y);
                        bw.Write(c.R);
                        bw.Write(c.G);
                        bw.Write(c.B);
                        bw.Write(c.A);
                    }
                }
            }
        }
        #endregion

        #region Events
        private void button1_Click(object sender, EventArgs e)
        {
            PickFont();
        }

        /// <summary>
        /// A font size picked from the list builds a new font of that size with the rest of the
        /// current font's properties.
        /// </summary>
        private void cboFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_holdUpdates)
            {
                return;
            }

            if (_myFont != null)
            {
                // The hold keeps the MyFont setter from rendering; the single DoAutoUpdate below
                // then renders once. A size that does not parse throws out of this handler after
                // the finally block.
                bool hold = _holdUpdates;
                _holdUpdates = true;
                try
                {
                    MyFont = new Font(
                        _myFont.FontFamily,
                        float.Parse(cboFontSize.Text),
                        _myFont.Style,
                        _myFont.Unit,
                        _myFont.GdiCharSet,
                        _myFont.GdiVerticalFont);
                }
                finally
                {
                    _holdUpdates = hold;
                }
                DoAutoUpdate();
            }
        }
        /// <summary>
        /// Runs on each keystroke in the size box; text that does not give a valid size, such as an
        /// empty box or "0", throws and is swallowed, keeping the current font.
        /// </summary>
        private void cboFontSize_TextUpdate(object sender, EventArgs e)
        {
            if (_holdUpdates)
            {
                return;
            }

            bool hold = _holdUpdates;
            _holdUpdates = true;
            try
            {
                // Assumes a font already exists; before one does, the exception is swallowed.
                MyFont = new Font(
                    _myFont.FontFamily,
                    float.Parse(cboFontSize.Text),
                    _myFont.Style,
                    _myFont.Unit,
                    _myFont.GdiCharSet,
                    _myFont.GdiVerticalFont);
            }
            catch
            {
            }
            finally
            {
                _holdUpdates = hold;
            }
            DoAutoUpdate();
        }

        /// <summary>
        /// A new image size only needs a new render; sizes below 10 are skipped by DoUpdate.
        /// </summary>
        private void cboImageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            DoAutoUpdate();
        }

        private void cboImageSize_TextUpdate(object sender, EventArgs e)
        {
            IsDirty = true;
            DoAutoUpdate();
        }

        /// <summary>
        /// Lets other code request a render; CheckSize also replaces the image size with a fresh
        /// estimate first.
        /// </summary>
        internal void MakeDirtyAndUpdate(bool CheckSize)
        {
            IsDirty = true;
            if (CheckSize)
            {
                Size s = GuessImageSize();
                cboImageSize.Text = s.Height.ToString();
            }
            DoAutoUpdate();
        }

        /// <summary>
        /// Only the path changes; the texture and metrics stay as they are until the next render or
        /// save.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog f = new SaveFileDialog())
            {
                f.FileName = txtFile.Text;
                f.AddExtension = true;
                f.DefaultExt = ".fnt";
                f.Filter = @"Oblivion Font Files (*.fnt)|*.fnt";
                DialogResult r = f.ShowDialog();
                if (r == DialogResult.OK)
                {
                    txtFile.Text = f.FileName;
                }
            }
        }

        /// <summary>
        /// The setter ignores 256, which the spinner allows.
        /// </summary>
        private void numPos_ValueChanged(object sender, EventArgs e)
        {
            Position = (int)numPos.Value;
        }

        /// <summary>
        /// The key is not marked handled, so the box then receives the typed character and
        /// txtChar_TextChanged looks up the same slot again.
        /// </summary>
        private void txtChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtChar.Text = "";
            _noText = true;
            try
            {
                // The typed character is looked up in the code-page decoded slots; one not there
                // gives -1, which the setter ignores. The box was cleared first, and _noText stops
                // SetPosition from putting a character back while this runs.
                Position = _theChars.IndexOf(e.KeyChar);
            }
            catch
            {
            }
            finally
            {
                _noText = false;
            }
        }

        /// <summary>
        /// Saves the .fnt file and a .tex file of the same name side by side, asking before
        /// replacing either; any error is shown in a message box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string fntFile = txtFile.Text;
                // E.g. "C:\Fonts\Arial_12.fnt" gives "C:\Fonts\Arial_12.tex".
                string texFile = System.IO.Path.ChangeExtension(fntFile, ".tex");
                string fontDir = System.IO.Path.GetDirectoryName(fntFile);

                _obFont.FntName = System.IO.Path.GetFileNameWithoutExtension(fntFile);
                _obFont.TexName = _obFont.FntName;

                // One prompt covers both files; the default button is No.
                if (File.Exists(fntFile) || File.Exists(texFile))
                {
                    DialogResult r = MessageBox.Show(
                        this, 
                        string.Format("File {0} already exists?\nDo you want to replace it?", fntFile),
                        "Save",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2);

                    if (r != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // The target folder is created if missing.
                if (!Directory.Exists(fontDir))
                {
                    Directory.CreateDirectory(fontDir);
                }

                // The .fnt is written first; if the .tex write fails the new .fnt stays.
                SaveFnt(fntFile);
                SaveTex(texFile, _obImage);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The batch version of btnSave_Click: it overwrites existing files without asking and lets
        /// exceptions reach its caller.
        /// </summary>
        private void SaveFont()
        {
            string fntFile = txtFile.Text;
            string texFile = System.IO.Path.ChangeExtension(fntFile, ".tex");
            string fontDir = System.IO.Path.GetDirectoryName(fntFile);

            _obFont.FntName = System.IO.Path.GetFileNameWithoutExtension(fntFile);
            _obFont.TexName = _obFont.FntName;

            if (!Directory.Exists(fontDir))
            {
                Directory.CreateDirectory(fontDir);
            }

            SaveFnt(fntFile);
            SaveTex(texFile, _obImage);
        }

        /// <summary>
        /// Windows turns F1 into a help request (WM_HELP); Mono's X11 driver does not, so F1 asks
        /// for help here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                OnHelpRequested(new HelpEventArgs(MousePosition));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Help shows the about dialog as a modal child of this form.
        /// </summary>
        private void MainFrame_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            using (AboutDialog about = new AboutDialog())
            {
                about.ShowDialog(this);
            }
        }

        /// <summary>
        /// Toggling the outline changes the file name tag, the glyph spacing and the size estimate,
        /// so all three are redone before rendering.
        /// </summary>
        private void chkOutline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                IsDirty = true;
                // Blur and radius apply only to outlines, so their controls are enabled only while
                // the outline is on.
                lblBlur.Enabled = numBlur.Enabled = chkOutline.Checked;
                lblRadius.Enabled = numRadius.Enabled = chkOutline.Checked;
                UpdateName();
                Size s = GuessImageSize();
                cboImageSize.Text = s.Height.ToString();

                DoAutoUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Goes through the AutoUpdate setter so the update button state and a pending render
        /// follow the checkbox.
        /// </summary>
        private void chkUpdate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                AutoUpdate = chkUpdate.Checked;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Image 0 of imgLstRefresh is the normal refresh icon and image 1 its "_d" variant, shown
        /// while the button is disabled.
        /// </summary>
        private void btnUpdate_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                btnUpdate.ImageIndex = btnUpdate.Enabled ? 0 : 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The blur does not change the glyph spacing, so no new size estimate is made.
        /// </summary>
        private void numBlur_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            DoAutoUpdate();
        }

        /// <summary>
        /// The radius changes the spacing, so the texture size is estimated again before rendering.
        /// </summary>
        private void numRadius_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsDirty = true;
                Size s = GuessImageSize();
                cboImageSize.Text = s.Height.ToString();
                
                DoAutoUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// These spinners only change metrics and coordinates, so they recompute values without
        /// marking the render dirty or redrawing.
        /// </summary>
        private void numWidthPct_ValueChanged(object sender, EventArgs e)
        {
            UpdateFNTValues();
        }

        private void numHeightPct_ValueChanged(object sender, EventArgs e)
        {
            UpdateFNTValues();
        }

        private void numYpos_ValueChanged(object sender, EventArgs e)
        {
            UpdateFNTValues();
        }

        private void numLeadSpc_ValueChanged(object sender, EventArgs e)
        {
            UpdateFNTValues();
        }

        private void numTrailSpc_ValueChanged(object sender, EventArgs e)
        {
            UpdateFNTValues();
        }

        private void numHeadSpc_ValueChanged(object sender, EventArgs e)
        {
            UpdateFNTValues();
        }

        private void numFootSpc_ValueChanged(object sender, EventArgs e)
        {
            UpdateFNTValues();
        }

        /// <summary>
        /// The shadow offset changes the file name tag and the spacing, so it renames, re-estimates
        /// the size and renders.
        /// </summary>
        private void numDropShdw_ValueChanged(object sender, EventArgs e)
        {
            UpdateName();
            MakeDirtyAndUpdate(true);
        }

        private void imgTex_DoubleClick(object sender, EventArgs e)
        {
            ChangeBackgroundColor();
        }

        /// <summary>
        /// Changes only the preview's background; imgTex.BackColor is bound to the ImageBackColor
        /// setting, and the texture pixels stay transparent.
        /// </summary>
        private void ChangeBackgroundColor()
        {
            using (ColorDialog c = new ColorDialog())
            {
                c.Color = imgTex.BackColor;
                DialogResult dr = c.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    imgTex.BackColor = c.Color;
                }
            }
        }

        /// <summary>
        /// Keeps the shadow's RGB and replaces only its alpha, then rebuilds the brush and renders.
        /// </summary>
        private void numDropAlpha_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int alpha = (int)numDropAlpha.Value;
                shdwColor = Color.FromArgb(alpha, shdwColor.R, shdwColor.G, shdwColor.B);
                shdwBrush.Dispose();
                shdwBrush = new SolidBrush(shdwColor);

                IsDirty = true;
                DoAutoUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A colour picked in the dialog keeps the alpha from the spinner, e.g. picked (10, 20, 30)
        /// with the spinner at 128 gives (128, 10, 20, 30).
        /// </summary>
        private void btnDropShadow_Click(object sender, EventArgs e)
        {
            using (ColorDialog c = new ColorDialog())
            {
                c.Color = shdwColor;
                DialogResult dr = c.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    int alpha = (int)numDropAlpha.Value;
                    shdwColor = Color.FromArgb(alpha, c.Color.R, c.Color.G, c.Color.B);
                    shdwBrush.Dispose();
                    shdwBrush = new SolidBrush(shdwColor);

                    IsDirty = true;
                    DoAutoUpdate();

                    // The setting gets the colour with its alpha; InitializeSettings replaces the
                    // alpha from the spinner when it reads it back.
                    Settings.Default.DropShadowColor = shdwColor;
                }
            }
        }

        /// <summary>
        /// Stores the two menu check states in the system settings; errors are swallowed so closing
        /// is never blocked.
        /// </summary>
        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SystemSettings.Default.SaveUserSettings = mnuSaveSettings.Checked;
                SystemSettings.Default.DisableWindowThemes = disableThemesAtStartupToolStripMenuItem.Checked;
            }
            catch
            {
            }
        }

        private void MainFrame_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Sets the Y position to the point size plus half the foot space minus half the head
        /// space, e.g. 12 pt with foot 2 and head 4 gives 11.
        /// </summary>
        private void UpdateYPos()
        {
            try
            {
                numYpos.Value = 
                    ((decimal)_myFont.SizeInPoints) + (numFootSpc.Value/2) - (numHeadSpc.Value/2);
            }
            catch
            {
            }
        }

        private void chkSaveSettings_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void mnuResetSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset() under Mono saves the current values before it reloads them, so the
                // live settings' section is removed and reloaded instead: that gives the defaults.
                IniSettings.INIFileInterop.INIWrapper.WriteINISection(IniProvider.IniFileName, "System", null);
                ReinitSettings();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the stored settings, dropping changes made to the live settings since they were
        /// last stored, and renders.
        /// </summary>
        private void reloadSettingsFromStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReinitSettings();
        }

        private void disableThemesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Renders only if something changed since the last render, as DoUpdate checks the dirty
        /// flag.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DoUpdate();
        }

        /// <summary>
        /// Double-clicking the status bar toggles the character field settings window, as its
        /// button does.
        /// </summary>
        private void staSelection_DoubleClick(object sender, EventArgs e)
        {
            _fieldSettings.Visible = !_fieldSettings.Visible;
        }

        private void statusStrip1_DoubleClick(object sender, EventArgs e)
        {
            _fieldSettings.Visible = !_fieldSettings.Visible;
        }

        private void changeBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeBackgroundColor();
        }

        private void exportAsBitmapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportBitmap();
        }

        /// <summary>
        /// Exports the last render as a BMP, by default next to the .fnt with a .bmp extension; the
        /// marking shown in the preview is not included.
        /// </summary>
        private void ExportBitmap()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = Path.ChangeExtension(txtFile.Text, ".bmp");
                saveFileDialog.AddExtension = true;
                saveFileDialog.DefaultExt = ".bmp";
                saveFileDialog.Filter = @"Bitmap (*.bmp)|*.bmp";
                DialogResult r = saveFileDialog.ShowDialog();
                if (r == DialogResult.OK)
                {
                    _obImage.Save(saveFileDialog.FileName, ImageFormat.Bmp);
                }
            }
        }

        /// <summary>
        /// Toggles the texture options window; its VisibleChanged handler updates this button's
        /// icon.
        /// </summary>
        private void btnTexAdvanced_Click(object sender, EventArgs e)
        {
            _texAdvanced.Visible = !_texAdvanced.Visible;
        }

        private void btnFieldSettings_Click(object sender, EventArgs e)
        {
            _fieldSettings.Visible = !_fieldSettings.Visible;
        }

        /// <summary>
        /// Runs for every selection, including those made in code such as InitializeSettings;
        /// during construction MyFont is null and nothing happens.
        /// </summary>
        private void cboVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!DesignMode && MyFont != null)
            {
                EnumComboItem<Version> item = cboVersion.SelectedItem as EnumComboItem<Version>;
                if (item != null)
                {
                    Settings.Default.ObVersion = item.Description;
                    AdjustYPosToSize(MyFont.SizeInPoints);
                    MakeDirtyAndUpdate(true);
                }
            }
        }
        /// <summary>
        /// The version changes the Y position formula and the size estimate, so both are redone and
        /// a render follows.
        /// </summary>
        private void cboVersion_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!DesignMode && MyFont != null)
            {
                EnumComboItem<Version> item = cboVersion.SelectedItem as EnumComboItem<Version>;
                if (item != null)
                {
                    Settings.Default.ObVersion = item.Description;
                    AdjustYPosToSize(MyFont.SizeInPoints);
                    MakeDirtyAndUpdate(true);
                }
            }
        }

        /// <summary>
        /// Switching presets: the live values are stored into the preset being left (in memory
        /// only), the chosen preset is loaded, and everything is re-applied under one hold. Picking
        /// the preset already loaded does nothing.
        /// </summary>
        private void cboSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!DesignMode && MyFont != null)
            {
                // Without this test, picking the loaded preset again would store and reload it for
                // nothing.
                if (_lastSettingText == cboSettings.Text)
                {
                    return;
                }
                bool hold = _holdUpdates;
                _holdUpdates = true;
                string currentSetting = cboSettings.Text;

                // The order matters: storing first keeps the edits made to the preset being left
                // before the live values are overwritten.
                this.CopyDefaultToSection(_lastSettingText, false);
                this.CopySectionToDefault(currentSetting);

                cboSettings.Text = _lastSettingText = currentSetting;
                // InitializeSettings builds a new font, which marks the render dirty, so the
                // DoUpdate below renders.
                InitializeSettings();

                _holdUpdates = hold;
                DoUpdate();
            }
        }

        /// <summary>
        /// Handles a preset name typed into the combo box rather than picked from the list.
        /// </summary>
        private void cboSettings_Leave(object sender, EventArgs e)
        {
            if (!DesignMode && MyFont != null)
            {
                if (_lastSettingText == cboSettings.Text)
                {
                    return;
                }
                bool hold = _holdUpdates;
                _holdUpdates = true;
                string currentSetting =  cboSettings.Text;
                // The settings being left are stored into their preset. The texts cannot be equal
                // here because of the return above, so leaving the combo box always loads the
                // typed preset.
                this.CopyDefaultToSection(_lastSettingText, false);
                if (currentSetting != _lastSettingText)
                {
                    this.CopySectionToDefault(currentSetting);
                }

                cboSettings.Text = _lastSettingText = currentSetting;
                InitializeSettings();

                _holdUpdates = hold;
                DoUpdate();
            }
        }

        private void cboSettings_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the live values into the named preset, creating it if new, and writes it to its
        /// INI section.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            this.CopyDefaultToSection(cboSettings.Text, true);
        }

        /// <summary>
        /// Removes the named preset from the list and its section from the INI file; the "System"
        /// section and an empty name are refused.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string remSection = cboSettings.Text;
            if ((remSection == null) || (remSection.Length == 0) || (remSection == "System"))
            {
                return;
            }
            // Selecting "System" first runs the selection handler, which stores the live values
            // into the preset being deleted and loads the system values.
            cboSettings.SelectedIndex = cboSettings.FindStringExact("System");

            // Under Mono, removing a preset listed before "System" selects the removed preset by
            // its old index before the list is refreshed; that is no choice, so it is not handled.
            cboSettings.SelectedIndexChanged -= cboSettings_SelectedIndexChanged;
            Program.SettingsMap.Remove(remSection);
            cboSettings.SelectedIndexChanged += cboSettings_SelectedIndexChanged;
            cboSettings.Text = "System";

            // Writing a null section removes the preset's section from the INI file.
            string fn = IniProvider.IniFileName;
            IniSettings.INIFileInterop.INIWrapper.WriteINISection(fn, remSection, null);
            
        }

        /// <summary>
        /// Copies the live settings into the named preset, creating the preset if the name is new;
        /// with save set, also writes that preset to its INI section. An empty or null name does
        /// nothing.
        /// </summary>
        private void CopyDefaultToSection(string section, bool save)
        {
            if (section == null || section.Length == 0)
            {
                return;
            }

            Settings d = Settings.Default;
            Settings preset = null;

            ObSetting setting = null;
            // A new preset is added to Program.SettingsMap and then filled from the live values
            // below.
            if (Program.SettingsMap.TryGetValue(section, out setting))
            {
                preset = setting.Setting;
            }
            else
            {
                preset = Program.AddPreset(section);
            }

            // The property copy is skipped when the preset already reports itself equal to the
            // live settings; saving still happens.
            if (!preset.Equals(d))
            {
                object[] index = new object[0];
                // Only public instance properties that can be read and written, are user-scoped,
                // and are not marked IgnorableIniSetting are copied.
                PropertyInfo[] properties = typeof(Settings).GetProperties(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
                foreach (PropertyInfo info in properties)
                {
                    if (!(info.CanWrite && info.CanRead))
                    {
                        continue;
                    }
                    if (!(info.GetCustomAttributes(typeof(UserScopedSettingAttribute), false).Length > 0))
                    {
                        continue;
                    }
                    if (!(info.GetCustomAttributes(typeof(IgnorableIniSettingAttribute), false).Length == 0))
                    {
                        continue;
                    }
                    info.SetValue(preset, info.GetValue(d, index), index);
                }
            }

            // The provider is told which section to write through the Context entry before Save.
            if (save)
            {
                preset.Context["Section"] = section;
                preset.Save();
            }
        }

        /// <summary>
        /// Loads the named preset into the live settings and takes its file override. An unknown
        /// name becomes a new preset holding a copy of the live values, which stay as they are, and
        /// the override is cleared.
        /// </summary>
        private void CopySectionToDefault(string section)
        {
            if (section == null || section.Length == 0)
            {
                return;
            }

            Settings d = Settings.Default;
            ObSetting s = null;
            if (Program.SettingsMap.TryGetValue(section, out s))
            {
                // When the preset already equals the live values, the method returns here, before
                // _overrideName is set, so the previous override stays.
                if (s.Setting.Equals(d))
                {
                    return;
                }
                object[] index = new object[0];
                PropertyInfo[] properties = typeof(Settings).GetProperties(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
                foreach (PropertyInfo info in properties)
                {
                    if (!(info.CanWrite && info.CanRead))
                    {
                        continue;
                    }
                    if ((info.GetCustomAttributes(typeof(UserScopedSettingAttribute), false).Length <= 0))
                    {
                        continue;
                    }
                    if (!(info.GetCustomAttributes(typeof(IgnorableIniSettingAttribute), false).Length == 0))
                    {
                        continue;
                    }
                    info.SetValue(d, info.GetValue(s.Setting, index), index);
                }
            }
            else
            {
                // The live values are left unchanged and copied into the new preset; s stays null,
                // so the override below is cleared.
                Program.AddPreset(section);
                CopyDefaultToSection(section, false);
            }
            // Cleared first so a preset without an override does not keep the previous preset's
            // one.
            _overrideName = string.Empty;
            if (s != null)
            {
                if (s.Setting.SaveFileOverride.Length > 0)
                {
                    _overrideName = s.Setting.SaveFileOverride;
                }
            }
        }

        /// <summary>
        /// Keeps the last save folder in step with the path in the box; an empty box leaves it
        /// unchanged.
        /// </summary>
        private void txtFile_TextChanged(object sender, EventArgs e)
        {
            if (txtFile.Text.Length > 0)
            {
                SystemSettings.Default.LastSaveDirectory = Path.GetDirectoryName(txtFile.Text);
            }
        }

        /// <summary>
        /// Only the first character of the box is used; one not in the code-page table gives -1,
        /// which the setter ignores.
        /// </summary>
        private void txtChar_TextChanged(object sender, EventArgs e)
        {
            if (txtChar.Text.Length > 0)
            {
                Position = _theChars.IndexOf(txtChar.Text[0]);
            }
        }

        /// <summary>
        /// Updates only the stored font height, without redrawing; the space character's width,
        /// which depends on it, changes at the next UpdateFNTValues.
        /// </summary>
        private void numSizeOff_ValueChanged(object sender, EventArgs e)
        {
            _obFont.FntHeight = ((float)Math.Round(MyFont.Size) + (float)numSizeOff.Value);
        }
        #endregion

        #region BatchRun
        /// <summary>
        /// The Description texts are what the version combo shows and what the ObVersion setting
        /// stores; items are matched by that text.
        /// </summary>
        public enum Version
        {
            [System.ComponentModel.Description("Oblivion 1.0.228")]
            Oblivion_1_0_228,
            [System.ComponentModel.Description("Oblivion 1.1.425")]
            Oblivion_1_1_425,
        }

        // Batch process all settings
        private void generateFontsForAllSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maps each preset name except "System" to whether it is selected; the selection
            // dialog edits these flags.
            OrderedDictionary<string, bool> settingMap = new OrderedDictionary<string, bool>();
            string strLastSettings = SystemSettings.Default.SelectedBatchItems;
            // The last batch selection is stored as names joined by '|'; empty parts are dropped
            // and the list is sorted so BinarySearch can be used.
            List<string> selectedItems = new List<string>(strLastSettings.Split('|'));
            selectedItems.Remove(string.Empty);
            selectedItems.Sort();
            foreach (ObSetting o in Program.SettingsMap)
            {
                if (o.Name == "System")
                {
                    continue;
                }
                // An empty stored selection means all presets start selected.
                bool selected = (selectedItems.Count == 0) || (selectedItems.BinarySearch(o.Name) >= 0);

                settingMap.Add(o.Name, selected);
            }
            if (settingMap.Count == 0)
            {
                MessageBox.Show(this, "No Settings to Render", "Batch Run",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Any result except Cancel runs the batch.
            using (SelectItems selectDlg = new SelectItems(settingMap))
            {
                selectDlg.ShowDialog(this);
                if (selectDlg.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            int unSelectedItems = 0;
            selectedItems.Clear();

            // Walks backwards so RemoveAt does not shift the indexes still to be visited.
            for (int i = settingMap.Count - 1; i >= 0; i--)
            {
                if (!settingMap[i])
                {
                    settingMap.RemoveAt(i);
                    unSelectedItems++;
                }
                else
                {
                    selectedItems.Add(settingMap.GetKey(i));
                }
            }

            if (settingMap.Count == 0)
            {
                return;
            }

            // The selection is stored only when something was left out; an empty string means
            // "all" for the next run.
            if (unSelectedItems > 0)
            {
                SystemSettings.Default.SelectedBatchItems = string.Join("|", selectedItems.ToArray());
            }
            else
            {
                SystemSettings.Default.SelectedBatchItems = string.Empty;
            }

            this.UseWaitCursor = true;

            progBar.Minimum = 0;
            // One step for storing the current values, one per preset, and one at the end: e.g. 3
            // presets give a maximum of 5.
            progBar.Maximum = settingMap.Count + 2;
            progBar.Value = 0;
            progBar.Step = 1;

            string theCurrent = cboSettings.Text;
            // The live values are stored into the current preset first, so they can be loaded back
            // after the run.
            this.CopyDefaultToSection(theCurrent, false);
            progBar.PerformStep();

            // Each preset is loaded, applied, rendered and saved in turn; a failure in SaveFont
            // ends the whole run.
            foreach (KeyValuePair<string, bool> item in settingMap)
            {
                ObSetting set = Program.SettingsMap[item.Key];

                bool hold = _holdUpdates;
                _holdUpdates = true;
                this.CopySectionToDefault(set.Name);
                // The hold keeps the bound-control handlers from rendering while the preset is
                // applied; DoUpdate then renders once.
                InitializeSettings();
                _holdUpdates = hold;
                // DoEvents lets the preview and progress bar repaint between presets.
                DoUpdate();
                Application.DoEvents();
                // Saved to the path the preset's override or the current save folder gave,
                // overwriting without a prompt.
                this.SaveFont();
                Application.DoEvents();

                progBar.PerformStep();
            }

            // The final step fills the bar before the settings that were loaded before the run are
            // copied back.
            progBar.PerformStep();

            // Restores the preset that was loaded before the run and records it as the current
            // one.
            this.CopySectionToDefault(theCurrent);
            cboSettings.Text = _lastSettingText = theCurrent;

            this.UseWaitCursor = false;

            progBar.Value = 0;
        }

        #endregion
        /// <summary>
        /// The bar fills the strip from its own left edge up to two settings-button widths from the
        /// right, e.g. strip 800, button 30 and left edge 500 give 240.
        /// </summary>
        private void UpdateProgBarWidth()
        {
            Size s = progBar.Size;
            s.Width = statusStrip1.Width 
                - (mnuSettings.Width * 2)
                - progBar.Bounds.Left;
            progBar.Size = s;
        }

        /// <summary>
        /// Keeps the progress bar width in step with the strip when the window is resized.
        /// </summary>
        private void statusStrip1_SizeChanged(object sender, EventArgs e)
        {
            UpdateProgBarWidth();
        }
    }
}
