/*
 * Starts the main window and checks three things: the menu and radio-button captions in the
 * configured interface language, the reuse and re-creation of child windows opened from menus, and
 * the labels of the about window. The language test sets
 * Properties.Settings.Default.languageSetting to Chinese and restores English in finally. Because
 * that setting is shared, other tests that expect English captions depend on this restore.
 */
using System.Windows.Forms;
using Xunit;

namespace BelbeRia.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The top-level item is cast to ToolStripMenuItem to reach its DropDownItems. For example,
        /// MenuText(main, 0, 0) reads the first entry under the first menu.
        /// </summary>
        static string MenuText(FrmMain main, int top, int item)
        {
            return ((ToolStripMenuItem)main.MainMenuStrip.Items[top]).DropDownItems[item].Text;
        }

        [Fact]
        public void MainWindowShowsMenusInTheSettingsLanguage()
        {
            FrmMain main = Ui.OpenMain();
            Assert.Equal("One-to-one parallel corpus search", main.MainMenuStrip.Items[0].Text);
            Assert.Equal("English-Chinese bilingual search", MenuText(main, 0, 0));
            Ui.Click(main, "menuForeign");
            Assert.Equal("Source, left", Ui.Find<RadioButton>(main.frmforeign, "radioButton2").Text);
            main.Close();

            // The setting is changed before OpenMain, so the new window and its children are built
            // with Chinese captions.
            Properties.Settings.Default.languageSetting = "Chinese";
            try
            {
                main = Ui.OpenMain();
                Assert.Equal("一对多正则式检索", MenuText(main, 1, 1));
                Ui.Click(main, "menuForeign");
                Assert.Equal("原文左排序", Ui.Find<RadioButton>(main.frmforeign, "radioButton2").Text);
                main.Close();
            }
            finally
            {
                Properties.Settings.Default.languageSetting = "English";
            }
        }

        [Fact]
        public void MenuOpensItsWindowOnceAndAgainAfterItIsClosed()
        {
            FrmMain main = Ui.OpenFromMenu("menuChEn");
            FrmCh_En first = main.frmch_en;
            Assert.NotNull(first);
            Ui.Click(main, "menuChEn");
            // A second click on the menu returns the same instance rather than opening another
            // window.
            Assert.Same(first, main.frmch_en);
            first.Close();
            // Closing the child window clears the field, which lets the next click create a new
            // window.
            Assert.Null(main.frmch_en);
            Ui.Click(main, "menuChEn");
            Assert.NotNull(main.frmch_en);
            Assert.NotSame(first, main.frmch_en);
            main.Close();
        }

        [Fact]
        public void AboutWindowShowsTheCredits()
        {
            FrmMain main = Ui.OpenFromMenu("menuabouUs");
            Assert.Contains("Prof. Chen Jing", Ui.Find<Label>(main.frmabout, "ChineseLB").Text);
            Assert.Equal("Sample Lab", Ui.Find<Label>(main.frmabout, "urlLB1").Text);
            main.frmabout.Close();
            // Closing the about window also resets frmabout to null.
            Assert.Null(main.frmabout);
            main.Close();
        }
    }
}
