/*
 * Tests two tool windows owned by MainFrame. In the advanced texture window the rendering hint
 * combo and Settings.Default.TEXRendering follow each other, and a change renders the font again.
 * The character fields window opens and hides on a double-click of the status strip, and its width
 * field edits the current character's metrics.
 */
using System.Drawing.Text;
using System.Windows.Forms;
using ObFontGen.Properties;
using Xunit;

namespace ObFontGen.Tests
{
    public class ToolWindowTests
    {
        [Fact]
        public void ARenderingHintChosenInTheAdvancedWindowRendersAgainAndIsKept()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                Button button = Harness.Control<Button>(frame, "btnTexAdvanced");
                Form window = Harness.Control<Form>(frame, "_texAdvanced");
                button.PerformClick();
                Assert.True(window.Visible);
                // The button's image index shows the window state: 3 while open, 4 after closing.
                Assert.Equal(3, button.ImageIndex);
                ComboBox rendering = Harness.Control<ComboBox>(window, "cboRendering");
                Assert.Equal(TextRenderingHint.SystemDefault, rendering.SelectedValue);
                Assert.Equal(System.Drawing.GraphicsUnit.Pixel, Harness.Control<ComboBox>(window, "cboPageUnit").SelectedValue);

                ObFont before = frame.ObFont;
                rendering.SelectedValue = TextRenderingHint.AntiAlias;
                Assert.Equal(TextRenderingHint.AntiAlias, Settings.Default.TEXRendering);
                // A changed hint builds a new ObFont instance rather than altering the old one.
                Assert.NotSame(before, frame.ObFont);

                Settings.Default.TEXRendering = TextRenderingHint.SingleBitPerPixel;
                // The binding also runs the other way: writing the setting updates the combo.
                Assert.Equal(TextRenderingHint.SingleBitPerPixel, rendering.SelectedValue);

                window.Close();
                // Closing only hides the window, so the same instance can be shown again.
                Assert.False(window.IsDisposed);
                Assert.False(window.Visible);
                Assert.Equal(4, button.ImageIndex);
            }
        }

        [Fact]
        public void WideningACharacterInTheFieldsWindowMovesItsRightEdge()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                frame.Position = 'A';
                Harness.Raise(frame, "statusStrip1_DoubleClick");
                Form window = Harness.Control<Form>(frame, "_fieldSettings");
                Assert.True(window.Visible);
                NumericUpDown width = Harness.Control<NumericUpDown>(window, "numWidth");
                // a holds the character before the change, so its BaseRect is the reference for
                // the expected values.
                ObChar a = frame.ObFont.FntChars['A'];
                Assert.Equal(a.BaseRect.Width, (int)width.Value);

                width.Value += 2;
                // TopRightX is the widened right edge over the texture width; for example, Right
                // 30 on a 256 wide texture gives 32 / 256 = 0.125.
                Assert.Equal((float)(a.BaseRect.Right + 2) / frame.ObFont.TexWidth, frame.ObFont.FntChars['A'].TopRightX);
                Assert.Equal(a.BaseRect.Width + 2f, frame.ObFont.FntChars['A'].Width);
                Assert.Equal((a.BaseRect.Width + 2).ToString(), Harness.Control<ToolStripStatusLabel>(frame, "staWidth").Text);

                frame.Position = 'B';
                // Changing Position refreshes the open window with the new character's values.
                Assert.Equal(frame.ObFont.FntChars['B'].BaseRect.Left, (int)Harness.Control<NumericUpDown>(window, "numLeft").Value);
                Harness.Raise(frame, "statusStrip1_DoubleClick");
                Assert.False(window.Visible);
            }
        }
    }
}
