using System.IO;
using Xunit;

namespace BelbeRia.Tests
{
    public class FrmCh_EnTests
    {
        static FrmCh_En Open(string source, string save)
        {
            FrmCh_En form = Ui.OpenFromMenu("menuChEn").frmch_en;
            Ui.Set(form, "txtSourcePath", source);
            Ui.Set(form, "txtSavePath", save);
            return form;
        }

        [Fact]
        public void SearchSavesTheMatchingPairsInBothLayouts()
        {
            string one = Ui.TempDir(), two = Ui.TempDir(), save1 = Ui.TempDir(), save2 = Ui.TempDir();
            Ui.Write(one, "ce.txt", "This book is good.", "My bookshelf is big.", "I like cats.", "这本书很好。", "我的书架很大。", "我喜欢猫。");
            Ui.Write(two, "s-a.txt", "我有一本书。", "书架上有猫。");
            Ui.Write(two, "t-a.txt", "I have a book.", "A cat is on the bookshelf.");

            FrmCh_En form = Open(one, save1);
            Ui.Set(form, "keywordCh", "书");
            Ui.Set(form, "keywordEn", "book");
            Ui.Check(form, "cbOnlyShowInBox", false);
            Ui.Search(form, "btnOneToOne");
            Assert.Equal("这本[书]很好。\r\nThis [book] is good.\r\n", Ui.Saved(save1));

            Ui.Set(form, "txtSourcePath", two);
            Ui.Set(form, "txtSavePath", save2);
            Ui.Check(form, "radsaveInTwo", true);
            Ui.Search(form, "btnOneToOne");
            Assert.Equal("我有一本[书]。\r\nI have a [book].\r\n", Ui.Saved(save2));
            form.Close();
        }

        [Fact]
        public void ChineseMatchesAsSubstringEnglishAsWholeWord()
        {
            string one = Ui.TempDir();
            Ui.Write(one, "ce.txt", "我的书架很大。", "这是好书", "他有书。", "My bookshelf is big.", "This book is good.", "He has a Book.");
            FrmCh_En form = Open(one, one);
            Ui.Set(form, "keywordCh", "书");
            Ui.Search(form, "btnOneToOne");
            Assert.Equal(3, form.TotalSearchresult.Count);

            Ui.Set(form, "keywordCh", "");
            Ui.Set(form, "keywordEn", "book");
            Ui.Check(form, "cbCaseSensitive", true);
            Ui.Search(form, "btnOneToOne");
            Assert.Equal("This book is good.", Assert.Single(form.TotalSearchresult).strEnSentence.Replace("<font color = 'red'>", "").Replace("</font>", ""));
            Ui.Check(form, "cbCaseSensitive", false);
            Ui.Search(form, "btnOneToOne");
            Assert.Equal(2, form.TotalSearchresult.Count);
            form.Close();
        }
    }
}
