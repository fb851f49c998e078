using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace BelbeRia.Tests
{
    /// <summary>The plain and regular-expression one-to-many windows, opened from their menus.</summary>
    public class OneToManyTests
    {
        [Theory]
        [InlineData("menuCommon")]
        [InlineData("menuMulti")]
        public void SearchSavesTheSourceLinesWithTheirTranslations(string menu)
        {
            string dir = Ui.TempDir(), save = Ui.TempDir();
            Ui.Write(dir, "s-a.txt", "我有一本书。", "天很蓝。", "书在这里。");
            Ui.Write(dir, "t1-a.txt", "I have a book.", "The sky is blue.", "The Book is here.");
            Ui.Write(dir, "t2-a.txt", "J'ai un livre.", "Le ciel est bleu.", "Le livre est ici.");
            FrmMain main = Ui.OpenFromMenu(menu);
            Form form = menu == "menuCommon" ? (Form)main.frmCommonmultisearch : main.frmmultisearch;
            Ui.Set(form, "txtSourcePath", dir);
            Ui.Set(form, "txtSavePath", save);
            Ui.Set(form, "keywordCh", "书");
            Ui.Set(form, "keywordEn", "book");
            Ui.Search(form, "btnOneToOne");
            Assert.Equal("我有一本[书]。(s-a)\r\nI have a [book].\r\nJ'ai un livre.\r\n", Ui.Saved(save));
            // the case box is ticked: "Book" is no hit until it is unticked
            Ui.Check(form, "cbCaseSensitive", false);
            Ui.Search(form, "btnOneToOne");
            Assert.Equal(2, Ui.Field<List<searchResultMulti>>(form, "TotalSearchresult").Count);
            form.Close();
        }
    }
}
