using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelbeRia.Tests
{
    static class Ui
    {
        /// <summary>
        /// xunit's app domain has no separator at the end of its ApplicationBase, so the program's
        /// ApplicationBase + file name points beside the output folder: put copies there.
        /// </summary>
        static Ui()
        {
            string appBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            foreach (string name in new[] { "LanguageSetting.xml", "OneToManyLetters.txt" })
                if (!appBase.EndsWith(Path.DirectorySeparatorChar.ToString())) File.Copy(Path.Combine(appBase, name), appBase + name, true);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Set(Control form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        public static void Check(Control form, string name, bool value)
        {
            Control c = Find<Control>(form, name);
            if (c is RadioButton) ((RadioButton)c).Checked = value; else ((CheckBox)c).Checked = value;
        }

        /// <summary>A public field of a window whose class the test does not name.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name).GetValue(form);
        }

        /// <summary>Starts the main window, as Program does.</summary>
        public static FrmMain OpenMain()
        {
            FrmMain main = new FrmMain();
            main.Show();
            return main;
        }

        /// <summary>Opens the main window and clicks a menu item by its name, as a user would.</summary>
        public static FrmMain OpenFromMenu(string itemName)
        {
            FrmMain main = OpenMain();
            Click(main, itemName);
            return main;
        }

        public static void Click(FrmMain main, string itemName)
        {
            foreach (ToolStripMenuItem top in main.MainMenuStrip.Items)
                foreach (ToolStripItem item in top.DropDownItems)
                    if (item.Name == itemName) item.PerformClick();
        }

        /// <summary>Clicks the search button on the results tab.</summary>
        public static void Search(Form form, string button)
        {
            Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Find<Button>(form, button).PerformClick();
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void Write(string dir, string name, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(dir, name), lines, Encoding.Default);
        }

        /// <summary>The one file a search saved into the save folder.</summary>
        public static string Saved(string dir)
        {
            return File.ReadAllText(Directory.GetFiles(dir).Single(), Encoding.Default);
        }
    }
}
