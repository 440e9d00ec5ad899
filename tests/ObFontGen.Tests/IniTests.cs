/*
 * Writes, replaces and removes INI sections through INIWrapper in a fresh file, checking after
 * each step that the other section is untouched. A missing file or section reads as an empty list.
 */
using System.Collections.Generic;
using System.IO;
using IniSettings.INIFileInterop;
using Xunit;

namespace ObFontGen.Tests
{
    public class IniTests
    {
        [Fact]
        public void ASectionIsReadReplacedAndRemovedWithoutTouchingAnother()
        {
            string file = Path.Combine(Harness.NewFolder(), "t.ini");
            Assert.Empty(INIWrapper.GetINISection(file, "A"));

            INIWrapper.WriteINISection(file, "A", new List<string> { "x=1", "y=2" });
            INIWrapper.WriteINISection(file, "B", new List<string> { "z=3" });
            // Section names match without regard to case, so "a" reads what was written under "A".
            Assert.Equal(new[] { "x=1", "y=2" }, INIWrapper.GetINISection(file, "a"));

            // Writing a section again replaces its lines instead of adding to them.
            INIWrapper.WriteINISection(file, "A", new List<string> { "x=5" });
            Assert.Equal(new[] { "x=5" }, INIWrapper.GetINISection(file, "A"));
            Assert.Equal(new[] { "z=3" }, INIWrapper.GetINISection(file, "B"));
            Assert.Equal(new[] { "A", "B" }, INIWrapper.GetINISectionNames(file));

            // Passing null removes the section together with its name.
            INIWrapper.WriteINISection(file, "A", null);
            Assert.Empty(INIWrapper.GetINISection(file, "A"));
            Assert.Equal(new[] { "B" }, INIWrapper.GetINISectionNames(file));
            Assert.Equal(new[] { "z=3" }, INIWrapper.GetINISection(file, "B"));
            Assert.Empty(INIWrapper.GetINISection(file, "Missing"));
        }
    }
}
