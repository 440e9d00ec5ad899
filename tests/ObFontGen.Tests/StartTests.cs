/*
 * Tests the start of the program and the KeySet collection. A new frame must show the System
 * preset and render the default font into a texture, and an install path found in the registry
 * must pick the default output folder. KeySet must keep items sorted by a named member and find
 * them by key.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ObFontGen.Collections.Generic;
using Xunit;

namespace ObFontGen.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStartRendersTheDefaultFontOnTheLiveSettings()
        {
            using (MainFrame frame = Harness.NewFrame())
            {
                Assert.Equal("System", Harness.Control<ComboBox>(frame, "cboSettings").Text);
                Assert.Equal("16", Harness.Control<ComboBox>(frame, "cboFontSize").Text);
                // The texture width follows the image size chosen in its combo box.
                Assert.Equal(int.Parse(Harness.Control<ComboBox>(frame, "cboImageSize").Text), frame.ObFont.TexWidth);
                Rectangle a = frame.ObFont.FntChars['A'].BaseRect;
                Assert.True(a.Width > 0 && a.Height > 0);
                // Character A needs a non-empty rectangle with at least one white pixel inside it
                // in the rendered texture, which shows the glyph was drawn.
                Assert.True(Harness.Count(Harness.Texture(frame), a, Harness.IsWhite) > 0);
            }
        }

        [Fact]
        public void AnInstallWithoutTheGameExecutableStartsAndSavesIntoItsFontsFolder()
        {
            string installed = Harness.NewFolder();
            // The install path points at a folder from Harness.NewFolder, and _defaultDir must
            // become its Data\Fonts subfolder; the finally block deletes the key even when the
            // assertion fails so later tests do not see it.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Bethesda Softworks\Morrowind"))
            {
                key.SetValue("Installed Path", installed);
            }
            try
            {
                using (MainFrame frame = Harness.NewFrame())
                {
                    Assert.Equal(Path.Combine(installed, "Data", "Fonts"), Harness.Control<string>(frame, "_defaultDir"));
                }
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKey(@"SOFTWARE\Bethesda Softworks\Morrowind");
            }
        }

        class Item
        {
            public string Name;
            public Item(string name) { Name = name; }
        }

        [Fact]
        public void KeySetFindsItemsByKeyAndKeepsThemSorted()
        {
            // The string names the member used as the key; items are added out of order to show
            // the set sorts them.
            KeySet<string, Item> set = new KeySet<string, Item>("Name");
            set.Add(new Item("b"));
            set.Add(new Item("c"));
            set.Add(new Item("a"));

            Assert.Equal(new[] { "a", "b", "c" }, new[] { set[0].Name, set[1].Name, set[2].Name });
            Item found;
            Assert.True(set.TryGetValue("b", out found));
            Assert.Equal("b", found.Name);
            Assert.False(set.TryGetValue("x", out found));
            // An int index reads by position, while a missing string key throws
            // KeyNotFoundException where TryGetValue only returns false.
            Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => set["x"]);
            Assert.True(set.Remove("a"));
            Assert.False(set.ContainsKey("a"));
            Assert.Equal(2, set.Count);
        }
    }
}
