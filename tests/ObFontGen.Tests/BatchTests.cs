/*
 * Drives the main window's batch command through the reflection harness. Two presets are saved,
 * and a timer callback answers the selection dialog. Afterwards the output folder, the active
 * preset and the stored batch selection are checked. The answer must be registered before the menu
 * handler is raised, since the handler does not return until its modal dialog closes.
 */
using System.IO;
using System.Windows.Forms;
using ObFontGen.Properties;
using Xunit;

namespace ObFontGen.Tests
{
    public class BatchTests
    {
        /// <summary>
        /// "Small" keeps the default look at size 12, and "Big" adds an outline at 24, so the names
        /// of their files differ both in the outline part and in the size.
        /// </summary>
        static void SavePresets(MainFrame frame)
        {
            Harness.NewPreset(frame, "Small", "12");
            Harness.Raise(frame, "btnSaveSettings_Click");
            Harness.NewPreset(frame, "Big", "24");
            Harness.Control<CheckBox>(frame, "chkOutline").Checked = true;
            Harness.Raise(frame, "btnSaveSettings_Click");
        }

        static void RunBatch(MainFrame frame, System.Action<Form> answer)
        {
            Harness.Answer("SelectItems", answer);
            Harness.Raise(frame, "generateFontsForAllSettingsToolStripMenuItem_Click");
        }

        [Fact]
        public void ABatchOverTwoPresetsWritesBothPairsAndComesBackToTheActivePreset()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                SavePresets(frame);
                string folder = Path.GetDirectoryName(Harness.Control<TextBox>(frame, "txtFile").Text);
                string name = frame.MyFont.Name.Replace(' ', '_');

                RunBatch(frame, dialog => ((Button)dialog.AcceptButton).PerformClick());

                // The outline preset's files carry "_Outline" before the size, the same naming the
                // main window gives a single save.
                foreach (string file in new[] { name + "_12", name + "_Outline_24" })
                {
                    Assert.Equal(14656, new FileInfo(Path.Combine(folder, file + ".fnt")).Length);
                    Assert.True(File.Exists(Path.Combine(folder, file + ".tex")), file);
                }
                // The batch ends on "Big", the preset that was active before it ran, with that
                // preset's font size back in the settings and the progress bar reset to zero.
                Assert.Equal("Big", Harness.Control<ComboBox>(frame, "cboSettings").Text);
                Assert.Equal("24", Settings.Default.FontSize);
                Assert.Equal(0, Harness.Control<ToolStripProgressBar>(frame, "progBar").Value);
            }
        }

        [Fact]
        public void AnUntickedPresetIsSkippedAndStaysUntickedWhileCancelWritesNothing()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                SavePresets(frame);
                string folder = Path.GetDirectoryName(Harness.Control<TextBox>(frame, "txtFile").Text);
                RunBatch(frame, dialog =>
                {
                    CheckedListBox items = Harness.Control<CheckedListBox>(dialog, "lstItems");
                    // The list is sorted by name, so "Big" comes first, and a preset that has
                    // never been unticked starts ticked.
                    Assert.Equal(new object[] { "Big", "Small" }, new[] { items.Items[0], items.Items[1] });
                    Assert.True(items.GetItemChecked(1));
                    items.SetItemChecked(1, false);
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                Assert.Empty(Directory.GetFiles(folder, "*_12.*"));
                Assert.Equal(2, Directory.GetFiles(folder, "*_24.*").Length);
                // The ticked set is kept in SystemSettings, which is why the second run opens with
                // "Small" still unticked.
                Assert.Equal("Big", SystemSettings.Default.SelectedBatchItems);

                foreach (string file in Directory.GetFiles(folder)) File.Delete(file);
                bool smallTicked = true;
                RunBatch(frame, dialog =>
                {
                    smallTicked = Harness.Control<CheckedListBox>(dialog, "lstItems").GetItemChecked(1);
                    ((Button)dialog.CancelButton).PerformClick();
                });
                Assert.False(smallTicked);
                Assert.Empty(Directory.GetFiles(folder));
            }
        }

        [Fact]
        public void WithoutPresetsTheBatchSaysThereIsNothingToRender()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                bool told = false;
                // With no presets, the batch shows a message box in place of the selection dialog,
                // and the callback closes that box so the handler can return.
                Harness.Answer("MessageBoxForm", box => { told = true; box.Close(); });
                Harness.Raise(frame, "generateFontsForAllSettingsToolStripMenuItem_Click");
                Assert.True(told);
            }
        }
    }
}
