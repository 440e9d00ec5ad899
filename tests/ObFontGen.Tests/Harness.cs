using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ObFontGen.Collections.Generic;
using ObFontGen.Properties;

namespace ObFontGen.Tests
{
    /// <summary>
    /// Starts the program's parts as Program does. IniProvider keeps its file beside the entry
    /// assembly, which a test domain lacks: this assembly is made the entry one, so the tests'
    /// INI file lies in their own folder.
    /// </summary>
    public static class Harness
    {
        public static void Main()
        {
        }

        static Harness()
        {
            if (Assembly.GetEntryAssembly() == null)
            {
                AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObFontGen.Tests.exe"));
            }
        }

        public static string IniFile
        {
            get { return IniSettings.IniProvider.IniFileName; }
        }

        /// <summary>
        /// Default settings, no INI file, the presets Program loads from it, and a shown MainFrame
        /// that saves into a folder of its own.
        /// </summary>
        public static MainFrame NewFrame()
        {
            // Owned tool windows outlive a disposed frame under Mono.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
            {
                form.Dispose();
            }
            File.Delete(IniFile);
            Settings.Default.Reload();
            SystemSettings.Default.Reload();
            return StartFrame();
        }

        /// <summary>
        /// The presets and a shown MainFrame from the settings and INI file as they are.
        /// </summary>
        public static MainFrame StartFrame()
        {
            Program.SettingsMap = new KeySet<string, ObSetting>("Name");
            Program.LoadSettingsMap();
            MainFrame frame = new MainFrame();
            frame.Show();
            Application.DoEvents();
            Control<TextBox>(frame, "txtFile").Text = Path.Combine(NewFolder(), "Test.fnt");
            return frame;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "obfontgen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Control<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Makes a preset of the current settings as typing its name into the presets box and
        /// leaving it does, then gives it the font size.
        /// </summary>
        public static void NewPreset(MainFrame frame, string name, string fontSize)
        {
            Control<ComboBox>(frame, "cboSettings").Text = name;
            Raise(frame, "cboSettings_Leave");
            TypeFontSize(frame, fontSize);
        }

        /// <summary>
        /// Types a font size into its box, as a user does.
        /// </summary>
        public static void TypeFontSize(MainFrame frame, string fontSize)
        {
            Control<ComboBox>(frame, "cboFontSize").Text = fontSize;
            Raise(frame, "cboFontSize_TextUpdate");
        }

        /// <summary>
        /// Runs an event handler of the owner as its control would.
        /// </summary>
        public static void Raise(object owner, string handler)
        {
            Call(owner, handler, owner, EventArgs.Empty);
        }

        public static Bitmap Texture(MainFrame frame)
        {
            return Control<Bitmap>(frame, "_obImage");
        }

        /// <summary>
        /// Answers the next modal form of the given type name with the given action once it is
        /// shown.
        /// </summary>
        public static void Answer(string formType, Action<Form> action)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == formType && form.Visible)
                    {
                        timer.Dispose();
                        action(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Pixels inside the rectangle whose colour passes the test.
        /// </summary>
        public static int Count(Bitmap b, Rectangle r, Func<Color, bool> test)
        {
            int n = 0;
            r.Intersect(new Rectangle(0, 0, b.Width, b.Height));
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (test(b.GetPixel(x, y))) n++;
            return n;
        }

        public static bool IsWhite(Color c)
        {
            return c.A == 255 && c.R == 255 && c.G == 255 && c.B == 255;
        }
    }
}
