using System;
using System.Collections.Generic;
using System.IO;

namespace IniSettings.INIFileInterop
{
    /// <summary>
    /// Reads and writes whole sections of an INI file as "name=value" lines. Section names
    /// match without regard to case, as the Windows profile functions do.
    /// </summary>
    public static class INIWrapper
    {
        static bool IsHeader(string line, out string name)
        {
            string t = line.Trim();
            name = null;
            if (t.Length < 2 || t[0] != '[' || t[t.Length - 1] != ']')
                return false;
            name = t.Substring(1, t.Length - 2).Trim();
            return true;
        }

        static string[] ReadLines(string file)
        {
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// The entries of one section; empty when the file or the section is absent.
        /// Blank lines and ';' comments are left out.
        /// </summary>
        public static List<string> GetINISection(string file, string section)
        {
            List<string> result = new List<string>();
            bool inside = false;
            string name;
            foreach (string line in ReadLines(file))
            {
                if (IsHeader(line, out name))
                    inside = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                else if (inside && line.Trim().Length > 0 && !line.TrimStart().StartsWith(";"))
                    result.Add(line.Trim());
            }
            return result;
        }

        /// <summary>
        /// The names of all sections, in file order.
        /// </summary>
        public static List<string> GetINISectionNames(string file)
        {
            List<string> result = new List<string>();
            string name;
            foreach (string line in ReadLines(file))
            {
                if (IsHeader(line, out name))
                    result.Add(name);
            }
            return result;
        }

        /// <summary>
        /// Replaces the entries of a section and leaves the rest of the file as it was. A new
        /// section is added at the end; null entries remove the section.
        /// </summary>
        public static void WriteINISection(string file, string section, IEnumerable<string> entries)
        {
            List<string> output = new List<string>();
            bool inside = false, written = false;
            string name;
            foreach (string line in ReadLines(file))
            {
                if (IsHeader(line, out name))
                {
                    inside = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                    if (inside)
                    {
                        if (!written)
                            AddSection(output, section, entries);
                        written = true;
                        continue;
                    }
                }
                if (!inside)
                    output.Add(line);
            }
            if (!written)
                AddSection(output, section, entries);
            File.WriteAllLines(file, output.ToArray());
        }

        static void AddSection(List<string> output, string section, IEnumerable<string> entries)
        {
            if (entries == null)
                return;
            output.Add("[" + section + "]");
            output.AddRange(entries);
        }
    }
}
