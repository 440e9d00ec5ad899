/*
 * Exercises each job of the main window by setting its controls through reflection and then
 * checking the rendered texture, the character boxes in frame.ObFont and the files written. Most
 * checks count pixels inside the 'A' box with Harness.Count, or read the saved .fnt and .tex files
 * at fixed offsets. A control change usually renders a new ObFont. Each test therefore reads
 * frame.ObFont again after a change, unless it is checking that no render happened.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ObFontGen.Tests
{
    /// <summary>
    /// The jobs of the main window, each from its own control.
    /// </summary>
    public class FontJobTests
    {
        static bool IsBlack(Color c)
        {
            return c.A == 255 && c.R == 0 && c.G == 0 && c.B == 0;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(5)]
        public void EveryPrintableCharacterIsPackedOnTheTextureWithoutOverlap(int shadow)
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                // The plain size is taken before the shadow is set. A shadow of n pixels must grow
                // each box by n in both directions, so with 5 a 10 by 20 box becomes 15 by 25.
                Size plain = frame.ObFont.FntChars['A'].BaseRect.Size;
                Harness.Control<NumericUpDown>(frame, "numDropShdw").Value = shadow;
                ObFont font = frame.ObFont;
                Assert.Equal(plain + new Size(shadow, shadow), font.FntChars['A'].BaseRect.Size);
                Rectangle texture = new Rectangle(0, 0, font.TexWidth, font.TexHeight);
                int rows = 0;
                for (int i = 0; i < ObFont.NumChars; i++)
                {
                    // Control characters are left out of the packing checks.
                    if (char.IsControl(frame.GetCharAtPosition(i)))
                    {
                        continue;
                    }
                    Rectangle r = font.FntChars[i].BaseRect;
                    Assert.True(texture.Contains(r), i + ": " + r);
                    // A box that starts at x 0 opens a row, so more than one such box proves that
                    // the packer wrapped to a new line.
                    if (r.Left == 0) rows++;
                    for (int j = 0; j < i; j++)
                    {
                        // Empty boxes of width zero may share a position, so only boxes that have
                        // a width count as overlapping.
                        Assert.False(r.Width > 0 && r.IntersectsWith(font.FntChars[j].BaseRect), i + " overlaps " + j);
                    }
                }
                Assert.True(rows > 1);
            }
        }

        [Fact]
        public void WithoutAutoUpdateOnlyTheUpdateButtonRenders()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                ComboBox size = Harness.Control<ComboBox>(frame, "cboImageSize");
                Harness.Control<CheckBox>(frame, "chkUpdate").Checked = false;
                ObFont before = frame.ObFont;
                size.Text = "300";
                Harness.Raise(frame, "cboImageSize_TextUpdate");
                // With automatic update off, editing the size keeps the same ObFont instance and
                // leaves Save disabled until some render happens.
                Assert.Same(before, frame.ObFont);
                Assert.False(Harness.Control<Button>(frame, "btnSave").Enabled);

                Harness.Control<Button>(frame, "btnUpdate").PerformClick();
                Assert.Equal(300, frame.ObFont.TexWidth);

                // Once automatic update is back on, the text update alone renders at the new
                // width.
                Harness.Control<CheckBox>(frame, "chkUpdate").Checked = true;
                size.Text = "320";
                Harness.Raise(frame, "cboImageSize_TextUpdate");
                Assert.Equal(320, frame.ObFont.TexWidth);
            }
        }

        [Fact]
        public void TheFontSizeRendersAgainAndNamesTheFile()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                Harness.TypeFontSize(frame, "20");

                Assert.Equal(20f, frame.MyFont.SizeInPoints);
                Assert.Equal(20f, frame.ObFont.FntHeight);
                string name = frame.MyFont.Name.Replace(' ', '_');
                // The file name is the font name, with spaces turned into underscores, followed by
                // the size: a font named "My Font" at 20 gives My_Font_20.fnt.
                Assert.Equal(name + "_20.fnt", Path.GetFileName(Harness.Control<TextBox>(frame, "txtFile").Text));

                Harness.Control<CheckBox>(frame, "chkOutline").Checked = true;
                // Outline and shadow each insert their own word before the size, "_Outline" or
                // "_Shadowed".
                Assert.Equal(name + "_Outline_20.fnt", Path.GetFileName(Harness.Control<TextBox>(frame, "txtFile").Text));
                Harness.Control<CheckBox>(frame, "chkOutline").Checked = false;
                Harness.Control<NumericUpDown>(frame, "numDropShdw").Value = 2;
                Assert.Equal(name + "_Shadowed_20.fnt", Path.GetFileName(Harness.Control<TextBox>(frame, "txtFile").Text));
            }
        }

        [Fact]
        public void OutlineBlurAndShadowDarkenTheGlyphsEdges()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                // Reads frame.ObFont and the texture afresh on each call, since every control
                // change below renders again.
                Func<Func<Color, bool>, int> countInA = test => Harness.Count(Harness.Texture(frame), frame.ObFont.FntChars['A'].BaseRect, test);
                // The default glyph has no opaque black pixel, so any black found later comes from
                // the effect just switched on.
                Assert.Equal(0, countInA(IsBlack));

                Harness.Control<CheckBox>(frame, "chkOutline").Checked = true;
                Assert.True(countInA(IsBlack) > 10);

                Harness.Control<NumericUpDown>(frame, "numBlur").Value = 3;
                // Blur turns part of the outline into pixels that are partly dark, neither black
                // nor light.
                Assert.True(countInA(c => c.A > 0 && c.R < 200 && !IsBlack(c)) > 10, "the blurred outline is drawn");

                Harness.Control<CheckBox>(frame, "chkOutline").Checked = false;
                Harness.Control<NumericUpDown>(frame, "numDropShdw").Value = 2;
                Assert.Equal(0, countInA(IsBlack));
                // The default shadow alpha gives pixels with alpha 128. Raising the alpha control
                // to its maximum makes the shadow opaque black.
                Assert.True(countInA(c => c.A == 128 && c.R == 0) > 10, "the shadow is drawn at its alpha");
                NumericUpDown alpha = Harness.Control<NumericUpDown>(frame, "numDropAlpha");
                alpha.Value = alpha.Maximum;
                Assert.True(countInA(IsBlack) > 10, "the shadow is drawn opaque");
            }
        }

        [Fact]
        public void TheFntFieldsChangeTheSavedValuesWithoutANewRender()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                ObFont font = frame.ObFont;
                Rectangle a = font.FntChars['A'].BaseRect;
                Harness.Control<NumericUpDown>(frame, "numWidthPct").Value = 50;
                Harness.Control<NumericUpDown>(frame, "numHeadSpc").Value = 2;
                Harness.Control<NumericUpDown>(frame, "numTrailSpc").Value = 3;
                Harness.Control<NumericUpDown>(frame, "numSizeOff").Value = -1.5m;

                // These four fields change the values that go into the .fnt and leave the rendered
                // ObFont in place.
                Assert.Same(font, frame.ObFont);
                // A width of 50 halves the glyph width, so a 12 pixel box is stored as 6.
                Assert.Equal(a.Width * 0.5f, font.FntChars['A'].Width);
                // Head space moves the top edge up before dividing by the texture height: top 40
                // on a 256 high texture gives 38/256.
                Assert.Equal((a.Top - 2f) / font.TexHeight, font.FntChars['A'].TopLeftY);
                Assert.Equal(3f, font.FntChars['A'].TrailingSpace);
                // Trailing space is set for 'A', while character 1 is still expected at 5.
                Assert.Equal(5f, font.FntChars[1].TrailingSpace);
                // The size offset is added to the font height, so 16 − 1.5 = 14.5.
                Assert.Equal(14.5f, font.FntHeight);
            }
        }

        [Fact]
        public void ASelectedCharacterIsMarkedAndShownInTheStatusBar()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                // A key press of 'B' selects position 66, the character's code, and fills the
                // position box and the status bar.
                Harness.Call(frame, "txtChar_KeyPress", frame, new KeyPressEventArgs('B'));
                Assert.Equal(66, frame.Position);
                Assert.Equal("66", Harness.Control<NumericUpDown>(frame, "numPos").Text);
                Rectangle b = frame.ObFont.FntChars['B'].BaseRect;
                Assert.Equal(string.Format("{0}, {1}, {2}, {3}", b.Left, b.Top, b.Right, b.Bottom), Harness.Control<ToolStripStatusLabel>(frame, "staRect").Text);
                Bitmap shown = (Bitmap)Harness.Control<PictureBox>(frame, "imgTex").Image;
                // Every pixel of the box is marked with full red and no blue on the shown image.
                // The texture itself has no such opaque pixel there, so the mark exists only in
                // the copy on screen.
                Assert.Equal(b.Width * b.Height, Harness.Count(shown, b, c => c.R == 255 && c.B == 0));
                Assert.Equal(0, Harness.Count(Harness.Texture(frame), b, c => c.R == 255 && c.B == 0 && c.A == 255));

                Harness.Control<NumericUpDown>(frame, "numPos").Value = 67;
                Assert.Equal("C", Harness.Control<TextBox>(frame, "txtChar").Text);
                Assert.Equal("67", Harness.Control<ToolStripStatusLabel>(frame, "staPos").Text);

                // The '!' box starts at row 0. With head space 2 its top would lie above the
                // texture, yet the mark must still fill the whole box.
                Harness.Control<NumericUpDown>(frame, "numHeadSpc").Value = 2;
                Harness.Control<TextBox>(frame, "txtChar").Text = "!";
                Rectangle top = frame.ObFont.FntChars['!'].BaseRect;
                Assert.Equal(0, top.Top);
                shown = (Bitmap)Harness.Control<PictureBox>(frame, "imgTex").Image;
                Assert.Equal(top.Width * top.Height, Harness.Count(shown, top, c => c.R == 255 && c.B == 0));
                Assert.Equal("!", Harness.Control<ToolStripStatusLabel>(frame, "staChar").Text);
            }
        }

        [Fact]
        public void TheGameVersionSetsTheYPosition()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                ComboBox version = Harness.Control<ComboBox>(frame, "cboVersion");
                NumericUpDown ypos = Harness.Control<NumericUpDown>(frame, "numYpos");
                // 38 is the Y position for the default version.
                Assert.Equal(38m, ypos.Value);

                version.SelectedValue = MainFrame.Version.Oblivion_1_1_425;
                // Choosing 1.1.425 sets 18, writes it into the characters' TopYPosition (checked
                // here on 'A') and stores that version's description in the settings.
                Assert.Equal(18m, ypos.Value);
                Assert.Equal(18f, frame.ObFont.FntChars['A'].TopYPosition);
                Assert.Equal("Oblivion 1.1.425", Properties.Settings.Default.ObVersion);

                Harness.Control<CheckBox>(frame, "chkOutline").Checked = true;
                version.SelectedValue = MainFrame.Version.Oblivion_1_0_228;
                Assert.Equal(38m, ypos.Value);
                version.SelectedValue = MainFrame.Version.Oblivion_1_1_425;
                // With an outline, 1.1.425 gives 20 instead of 18, while 1.0.228 stays at 38.
                Assert.Equal(20m, ypos.Value);

                // The detected game version is set to 1.2.416 by reflection and the stored choice
                // is emptied. InitializeSettings then has only the detected version to choose
                // from, and it must pick 1.1.425.
                typeof(MainFrame).GetField("_obVersion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frame, new Version(1, 2, 416, 0));
                version.SelectedValue = MainFrame.Version.Oblivion_1_0_228;
                Properties.Settings.Default.ObVersion = "";
                Harness.Call(frame, "InitializeSettings");
                Assert.Equal(MainFrame.Version.Oblivion_1_1_425, version.SelectedValue);
            }
        }

        [Theory]
        [InlineData(12, 14)]
        [InlineData(16, 38)]
        [InlineData(20, 32)]
        [InlineData(24, 26)]
        public void TheOldVersionFollowsACosineBetween16And24Points(int size, int expected)
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                // AdjustYPosToSize is private and takes the size in points as a float.
                Harness.Call(frame, "AdjustYPosToSize", (float)size);
                // The decimal goes through double so that it can be compared to three decimal
                // places.
                Assert.Equal(expected, (double)Harness.Control<NumericUpDown>(frame, "numYpos").Value, 3);
            }
        }

        [Fact]
        public void SaveWritesTheFntAndTexLayoutsAndAsksBeforeReplacing()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                string fnt = Harness.Control<TextBox>(frame, "txtFile").Text;
                string tex = Path.ChangeExtension(fnt, ".tex");
                Harness.Control<Button>(frame, "btnSave").PerformClick();

                ObFont font = frame.ObFont;
                byte[] f = File.ReadAllBytes(fnt);
                // The .fnt starts with a 12 byte header: the font height 16 as a float, then two
                // ints of 1.
                Assert.Equal(14656, f.Length);
                Assert.Equal(16f, BitConverter.ToSingle(f, 0));
                Assert.Equal(1, BitConverter.ToInt32(f, 4));
                Assert.Equal(1, BitConverter.ToInt32(f, 8));
                // Next come 288 bytes of ASCII name: the file name without its extension, padded
                // with zero bytes.
                Assert.Equal("Test", Encoding.ASCII.GetString(f, 12, 288).TrimEnd('\0'));
                // A 56 byte record per character follows, indexed by character code: 'A' (65)
                // starts at 300 + 65 × 56 = 3940.
                int a = 12 + 288 + 'A' * 56;
                Rectangle r = font.FntChars['A'].BaseRect;
                // Texture coordinates are fractions of the texture size. Left and top sit at
                // offsets 0 and 4, right at 8 and bottom at 20. The pixel width sits at 32 and the
                // Y position of 38 at 48.
                Assert.Equal((float)r.Left / font.TexWidth, BitConverter.ToSingle(f, a));
                Assert.Equal((float)r.Top / font.TexHeight, BitConverter.ToSingle(f, a + 4));
                Assert.Equal((float)r.Right / font.TexWidth, BitConverter.ToSingle(f, a + 8));
                Assert.Equal((float)r.Bottom / font.TexHeight, BitConverter.ToSingle(f, a + 20));
                Assert.Equal((float)r.Width, BitConverter.ToSingle(f, a + 32));
                Assert.Equal(38f, BitConverter.ToSingle(f, a + 48));

                byte[] t = File.ReadAllBytes(tex);
                // The .tex holds width and height as ints, then 4 bytes per pixel in R, G, B, A
                // order, row by row.
                Assert.Equal(font.TexWidth, BitConverter.ToInt32(t, 0));
                Assert.Equal(font.TexHeight, BitConverter.ToInt32(t, 4));
                Assert.Equal(8 + font.TexWidth * font.TexHeight * 4, t.Length);
                Point p = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
                Color c = Harness.Texture(frame).GetPixel(p.X, p.Y);
                // For pixel (10, 2) on a 256 wide texture, the bytes start at 8 + (2 × 256 + 10) ×
                // 4 = 2096.
                int o = 8 + (p.Y * font.TexWidth + p.X) * 4;
                Assert.Equal(new byte[] { c.R, c.G, c.B, c.A }, new[] { t[o], t[o + 1], t[o + 2], t[o + 3] });

                // An existing file at the .tex path makes Save ask first, and answering No must
                // leave that file unchanged.
                File.WriteAllText(tex, "kept");
                bool asked = false;
                Harness.Answer("MessageBoxForm", box => { asked = true; box.DialogResult = DialogResult.No; });
                Harness.Control<Button>(frame, "btnSave").PerformClick();
                Assert.True(asked);
                Assert.Equal("kept", File.ReadAllText(tex));

                // Using the .tex file as a folder in the path makes the save fail, and a message
                // box captioned "Save" must report it.
                Harness.Control<TextBox>(frame, "txtFile").Text = Path.Combine(tex, "Test.fnt");
                string told = null;
                Harness.Answer("MessageBoxForm", box => { told = box.Text; box.Close(); });
                Harness.Control<Button>(frame, "btnSave").PerformClick();
                Assert.Equal("Save", told);
            }
        }

        [Fact]
        public void TheTextureIsExportedAsABitmap()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                // The export dialog is accepted as shown, and the bitmap lands beside the .fnt
                // with a .bmp extension.
                Harness.Answer("DialogForm", dialog => ((Button)dialog.AcceptButton).PerformClick());
                Harness.Raise(frame, "exportAsBitmapToolStripMenuItem_Click");

                string bmp = Path.ChangeExtension(Harness.Control<TextBox>(frame, "txtFile").Text, ".bmp");
                using (Bitmap saved = new Bitmap(bmp))
                {
                    Assert.Equal(frame.ObFont.TexWidth, saved.Width);
                    Rectangle a = frame.ObFont.FntChars['A'].BaseRect;
                    Bitmap texture = Harness.Texture(frame);
                    // The glyph must contain white pixels, so the comparison below has something
                    // to check.
                    Assert.True(Harness.Count(texture, a, Harness.IsWhite) > 0);
                    // Only opaque pixels are compared, and only on red, green and blue: the mask
                    // 0xFFFFFF drops the alpha byte of each ARGB value.
                    for (int x = a.Left; x < a.Right; x++)
                        for (int y = a.Top; y < a.Bottom; y++)
                            if (texture.GetPixel(x, y).A == 255)
                                Assert.Equal(texture.GetPixel(x, y).ToArgb() & 0xFFFFFF, saved.GetPixel(x, y).ToArgb() & 0xFFFFFF);
                }
            }
        }

        [Fact]
        public void F1ShowsTheAboutBoxWithTheRealBuildDate()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                string exe = typeof(MainFrame).Assembly.Location;
                DateTime built = PEFile.GetDateTimeStamp(exe);
                // The timestamp that PEFile reads from the executable must lie within 10 minutes
                // of the file's last write time.
                Assert.True(Math.Abs((built - File.GetLastWriteTime(exe)).TotalMinutes) < 10, "link time " + built);

                string date = null, version = null;
                Harness.Answer("AboutDialog", about =>
                {
                    date = Harness.Control<Label>(about, "lblBuildDate").Text;
                    version = Harness.Control<Label>(about, "lblVersion").Text;
                    about.Close();
                });
                Message msg = new Message();
                // F1 reaches the about box through ProcessCmdKey, which is called directly with an
                // empty message.
                Harness.Call(frame, "ProcessCmdKey", msg, Keys.F1);

                // The about box must show the build date as the long date and the long time joined
                // by a space.
                Assert.Contains(built.ToLongDateString() + " " + built.ToLongTimeString(), date);
                Assert.EndsWith("1.0.0", version);
            }
        }
    }
}
