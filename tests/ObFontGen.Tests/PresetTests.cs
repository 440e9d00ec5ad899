/*
 * Tests saving, listing, deleting, reloading and resetting named setting presets. Each test builds
 * a frame through Harness and drives it through its controls and event handlers by name. Results
 * are then checked in the form, in a Settings whose Context "Section" names the preset, and
 * directly in the INI file through INIWrapper. The last test runs the program's private Main to
 * check what is written at exit.
 */
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IniSettings.INIFileInterop;
using ObFontGen.Properties;
using Xunit;

namespace ObFontGen.Tests
{
    public class PresetTests
    {
        [Fact]
        public void ASavedPresetIsReadBackOnItsSectionAndHoldsOnlyChangedValues()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                // Preset P gets size 20; the font and outline tick changed next on the live frame
                // are what the save must store in P.
                Harness.NewPreset(frame, "P", "20");
                frame.MyFont = new Font("DejaVu Serif", 20f, FontStyle.Bold);
                Harness.Control<CheckBox>(frame, "chkOutline").Checked = true;
                Harness.Raise(frame, "btnSaveSettings_Click");

                // A fresh Settings pointed at section P reads the preset, not the live values;
                // OutlineRadius is never touched here and must read back as 2.
                Settings read = new Settings();
                read.Context["Section"] = "P";
                Assert.Equal("20", read.FontSize);
                Assert.Equal(frame.MyFont, read.Font);
                Assert.True(read.OutlineEnabled);
                Assert.Equal(2m, read.OutlineRadius);

                var entries = INIWrapper.GetINISection(Harness.IniFile, "P");
                Assert.Contains("FontSize=20", entries);
                Assert.Contains("OutlineEnabled=True", entries);
                // Each stored line is split only at its first '=' and its value compared with the
                // property's default, so a preset holds only values that differ; FontSize=20
                // passes because the default size is "16".
                foreach (string entry in entries)
                {
                    string[] pair = entry.Split(new char[] { '=' }, 2);
                    SettingsProperty property = Settings.Default.Properties[pair[0]];
                    Assert.NotEqual(property.DefaultValue, pair[1]);
                }
                // Saving a preset must not write the live values into the System section.
                Assert.Empty(INIWrapper.GetINISection(Harness.IniFile, "System"));
            }
        }

        [Fact]
        public void PresetsAreListedAfterARestartAndChoosingOneLoadsIt()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                Harness.NewPreset(frame, "P", "20");
                Harness.Raise(frame, "btnSaveSettings_Click");
            }
            // Reload drops the in-memory values so the next frame starts from what was stored, as
            // after a restart.
            Settings.Default.Reload();
            using (MainFrame frame = Harness.StartFrame())
            {
                ComboBox presets = Harness.Control<ComboBox>(frame, "cboSettings");
                // After the restart the live size is still 16; only choosing P loads 20 into the
                // combo, the font and the rendered ObFont.
                Assert.Equal("16", Harness.Control<ComboBox>(frame, "cboFontSize").Text);
                presets.SelectedIndex = presets.FindStringExact("P");
                Assert.Equal("20", Harness.Control<ComboBox>(frame, "cboFontSize").Text);
                Assert.Equal(20f, frame.MyFont.SizeInPoints);
                Assert.Equal(20f, frame.ObFont.FntHeight);
            }
        }

        [Fact]
        public void TheListFollowsAPresetAddedOrDeletedWhileRunning()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                ComboBox presets = Harness.Control<ComboBox>(frame, "cboSettings");
                Harness.NewPreset(frame, "Q", "12");
                Harness.Raise(frame, "btnSaveSettings_Click");
                Assert.True(presets.FindStringExact("Q") >= 0);

                // Delete removes the selected preset from the list, from Program.SettingsMap and
                // from the INI section names together.
                Harness.Raise(frame, "btnDelete_Click");
                Assert.Equal(-1, presets.FindStringExact("Q"));
                Assert.False(Program.SettingsMap.ContainsKey("Q"));
                Assert.DoesNotContain("Q", INIWrapper.GetINISectionNames(Harness.IniFile));

                // Deleting again with Q gone must still leave System in the list.
                Harness.Raise(frame, "btnDelete_Click");
                Assert.True(presets.FindStringExact("System") >= 0);

                Harness.NewPreset(frame, "Big", "24");
                Harness.Raise(frame, "btnSaveSettings_Click");
                Harness.NewPreset(frame, "Small", "12");
                Harness.Raise(frame, "btnSaveSettings_Click");
                // Choosing Big loads its size 24; deleting it returns the list to System but
                // Settings.Default keeps 24, so deletion does not undo loaded values.
                presets.SelectedIndex = presets.FindStringExact("Big");
                Harness.Raise(frame, "btnDelete_Click");
                Assert.Equal("System", presets.Text);
                Assert.Equal(-1, presets.FindStringExact("Big"));
                Assert.False(Program.SettingsMap.ContainsKey("Big"));
                Assert.Equal("24", Settings.Default.FontSize);
                Assert.DoesNotContain("Big", INIWrapper.GetINISectionNames(Harness.IniFile));
            }
        }

        [Fact]
        public void ResetBringsTheDefaultsBackAndReloadTheSavedSettings()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                ComboBox size = Harness.Control<ComboBox>(frame, "cboFontSize");
                ComboBox version = Harness.Control<ComboBox>(frame, "cboVersion");
                NumericUpDown yPos = Harness.Control<NumericUpDown>(frame, "numYpos");
                Font saved = frame.MyFont = new Font("DejaVu Serif", 20f, FontStyle.Bold);
                Assert.Equal(32m, yPos.Value);
                // Saving here fixes the values the reload menu item restores; the version and font
                // changes below are what it must undo.
                Settings.Default.Save();
                version.SelectedValue = MainFrame.Version.Oblivion_1_1_425;
                frame.MyFont = new Font("DejaVu Sans", 12f);

                Harness.Raise(frame, "reloadSettingsFromStartupToolStripMenuItem_Click");
                Assert.Equal("20", size.Text);
                Assert.Equal(saved, frame.MyFont);
                Assert.Equal(32m, yPos.Value);
                Assert.Equal(32m, Settings.Default.FntYPosPct);
                Assert.Equal(20f, frame.ObFont.FntHeight);

                version.SelectedValue = MainFrame.Version.Oblivion_1_1_425;
                Harness.Control<CheckBox>(frame, "chkOutline").Checked = true;
                // Reset must restore the default size and family, clear the outline and move the Y
                // position to 38, while still writing nothing to the System section.
                Harness.Raise(frame, "mnuResetSettings_Click");
                Assert.Equal("16", Settings.Default.FontSize);
                Assert.Equal("16", size.Text);
                Assert.Equal(new Font(new Settings().Font.FontFamily, 16f), frame.MyFont);
                Assert.Equal(38m, yPos.Value);
                Assert.False(Harness.Control<CheckBox>(frame, "chkOutline").Checked);
                Assert.Equal(16f, frame.ObFont.FntHeight);
                Assert.Empty(INIWrapper.GetINISection(Harness.IniFile, "System"));
            }
        }

        /// <summary>
        /// Runs the real entry point once: the settings map is replaced by an empty KeySet keyed on
        /// Name, and the callback for MainFrame sets the ticks and outline, then closes the form so
        /// Main returns. saveSettings chooses whether live values are saved at exit.
        /// </summary>
        static void RunProgram(bool saveSettings)
        {
            Harness.NewFrame().Dispose();
            Program.SettingsMap = new Collections.Generic.KeySet<string, ObSetting>("Name");
            Harness.Answer("MainFrame", form =>
            {
                Harness.Control<ToolStripMenuItem>(form, "mnuSaveSettings").Checked = saveSettings;
                Harness.Control<ToolStripMenuItem>(form, "disableThemesAtStartupToolStripMenuItem").Checked = true;
                Harness.Control<CheckBox>(form, "chkOutline").Checked = true;
                form.Close();
            });
            // Main is private and static, so it is reached through reflection with no target and
            // no arguments.
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void TheLiveSettingsAreSavedAtExitOnlyWhenTickedAndTheTicksAreKept()
        {
            // With saving unticked nothing reaches System, yet the AppSettings ticks are still
            // written.
            RunProgram(false);
            Assert.Empty(INIWrapper.GetINISection(Harness.IniFile, "System"));
            var options = INIWrapper.GetINISection(Harness.IniFile, "AppSettings");
            Assert.Contains("SaveUserSettings=False", options);
            Assert.Contains("DisableWindowThemes=True", options);

            // With saving ticked the outline set during the run reaches System at exit.
            RunProgram(true);
            Assert.Contains("OutlineEnabled=True", INIWrapper.GetINISection(Harness.IniFile, "System"));
            Assert.Contains("SaveUserSettings=True", INIWrapper.GetINISection(Harness.IniFile, "AppSettings"));
        }
    }
}
