/*
 * Opens the alphabetic-language and regular-expression search windows from their menus and checks
 * what a btnOneToOne search returns. Open fills in the source folder, save folder, the
 * radsaveInTwo option and a fixed source-side keyword, and each test then changes further options
 * on the returned form. Most tests then search and compare the saved text or the form's result
 * lists, such as TotalSearchresult, pathNameList and sourcePathList. Most tests name their texts
 * in pairs with s- and t- prefixes, and the lines of each pair line up one to one.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelbeRia.Tests
{
    /// <summary>The alphabetic-language and regular-expression windows, opened from their menus.</summary>
    public class OneToOneTests
    {
        /// <summary>
        /// Returns the window that the menu opened: the frmforeign field for menuForeign, and
        /// frmRegEx for any other menu name.
        /// </summary>
        static Form Open(string menu, string source, string save)
        {
            FrmMain main = Ui.OpenFromMenu(menu);
            Form form = menu == "menuForeign" ? (Form)main.frmforeign : main.frmRegEx;
            Ui.Set(form, "txtSourcePath", source);
            Ui.Set(form, "txtSavePath", save);
            Ui.Check(form, "radsaveInTwo", true);
            // Only the source-side keyword is fixed here; tests set keywordEn themselves when the
            // target side must match as well.
            Ui.Set(form, "keywordCh", "书");
            return form;
        }

        [Theory]
        [InlineData("menuForeign")]
        [InlineData("menuRegEx")]
        public void PartialTwoFileSearchSavesAndViewsTheHitsOwnFile(string menu)
        {
            // The save folder is kept apart from the text folder, so that the save output is not
            // mixed with the texts being searched.
            string dir = Ui.TempDir(), save = Ui.TempDir();
            // Two pairs, a and b, are written. In each pair only the first line holds both
            // keywords.
            foreach (string x in new[] { "a", "b" })
            {
                Ui.Write(dir, "s-" + x + ".txt", x + "有一本书。", "天很蓝。");
                Ui.Write(dir, "t-" + x + ".txt", x + " has a book.", "The sky is blue.");
            }
            Form form = Open(menu, dir, save);
            Ui.Set(form, "keywordEn", "book");
            Ui.Check(form, "cbOnlyShowInBox", false);
            Ui.Check(form, "cbAddComeFrom", true);
            Ui.Check(form, "cbSearchInPartial", true);
            // pathNameList is read only after cbSearchInPartial is ticked, and the pick below is
            // taken from it.
            List<string> names = Ui.Field<List<string>>(form, "pathNameList");
            // a source text that the folder scan does not list first
            string pick = names.Where(n => n.StartsWith("s-")).OrderBy(n => names.IndexOf(n)).Last();
            Ui.Find<ComboBox>(form, "combTxtPath").SelectedItem = pick;
            Ui.Search(form, "btnOneToOne");

            // Substring(2, 1) takes the letter after "s-". For example, "s-b.txt" gives "b", which
            // is used to build the expected lines.
            string x1 = pick.Substring(2, 1);
            // Only the first line of the picked pair is expected. The other pair lies outside the
            // partial search, and the second lines lack the keywords. Because cbAddComeFrom is
            // ticked, each line ends with its file name without the extension.
            Assert.Equal(x1 + "有一本[书]。(s-" + x1 + ")\r\n" + x1 + " has a [book].(t-" + x1 + ")\r\n", Ui.Saved(save));
            searchResult hit = Assert.Single(Ui.Field<List<searchResult>>(form, "TotalSearchresult"));
            // resultIndex must point at the picked file in sourcePathList, not at whichever file
            // the folder scan listed first.
            Assert.Equal(Path.Combine(dir, pick), Ui.Field<List<string>>(form, "sourcePathList")[hit.resultIndex]);
            form.Close();
        }

        [Theory]
        [InlineData("menuForeign")]
        [InlineData("menuRegEx")]
        public void NoSortAfterASortKeepsTheTextOrder(string menu)
        {
            string dir = Ui.TempDir();
            // The lines are in reverse letter order, so any sort by text would put "a" first.
            Ui.Write(dir, "s-a.txt", "b书。", "a书。");
            Ui.Write(dir, "t-a.txt", "b.", "a.");
            Form form = Open(menu, dir, dir);
            // radioButton2 is clicked first so that sortType really changes to 1. Going back with
            // radioButton1 must then restore the text order.
            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Ui.Find<RadioButton>(form, "radioButton2").PerformClick();
            Assert.Equal(1, Ui.Field<int>(form, "sortType"));
            Ui.Find<RadioButton>(form, "radioButton1").PerformClick();
            Ui.Search(form, "btnOneToOne");
            Assert.Equal(new[] { "b", "a" }, Ui.Field<List<searchResult>>(form, "TotalSearchresult").Select(r => r.strChSentence.Substring(0, 1)));
            form.Close();
        }

        [Theory]
        [InlineData("menuForeign")]
        [InlineData("menuRegEx")]
        public void TickedCaseBoxMatchesCase(string menu)
        {
            string dir = Ui.TempDir();
            Ui.Write(dir, "s-a.txt", "a书。", "b书。");
            // The two target lines differ only in the case of book. The ticked case box should
            // match one of them, and the unticked box both.
            Ui.Write(dir, "t-a.txt", "A book.", "A Book.");
            Form form = Open(menu, dir, dir);
            Ui.Set(form, "keywordEn", "book");
            Ui.Check(form, "cbCaseSensitive", true);
            Ui.Search(form, "btnOneToOne");
            Assert.Single(Ui.Field<List<searchResult>>(form, "TotalSearchresult"));
            Ui.Check(form, "cbCaseSensitive", false);
            Ui.Search(form, "btnOneToOne");
            Assert.Equal(2, Ui.Field<List<searchResult>>(form, "TotalSearchresult").Count);
            form.Close();
        }

        [Fact]
        public void RegExHitKeepsItsContextAndStopWordsUseTheirOwnSidesLetters()
        {
            string dir = Ui.TempDir(), save = Ui.TempDir();
            Ui.Write(dir, "s-a.txt", "书一。", "书二。");
            Ui.Write(dir, "t-a.txt", "A bookcase.", "A pen.");
            Form form = Open("menuRegEx", dir, save);
            // tbCharacter is set to letters that do not appear in these texts. The stop word book
            // still does not drop the bookcase line, so both lines stay hits.
            Ui.Set(form, "tbCharacter", "абвгд");
            Ui.Set(form, "tbStopEn", "book");
            Ui.Search(form, "btnOneToOne");
            Assert.Equal(2, Ui.Field<List<searchResult>>(form, "TotalSearchresult").Count);

            // The pattern \spen also matches the space before pen. Even so, the expected text
            // brackets only pen and leaves the space outside.
            Ui.Set(form, "keywordEn", @"\spen");
            Ui.Check(form, "cbOnlyShowInBox", false);
            Ui.Search(form, "btnOneToOne");
            // cbAddComeFrom is not ticked here, so the lines carry no file name.
            Assert.Equal("[书]二。\r\nA [pen].\r\n", Ui.Saved(save));
            // strEnRight keeps the text to the right of the hit, here only the final full stop.
            Assert.Equal(".", Assert.Single(Ui.Field<List<searchResult>>(form, "TotalSearchresult")).strEnRight);
            form.Close();
        }

        [Fact]
        public void PartialModeOffersTheNewFoldersTexts()
        {
            string a = Ui.TempDir(), b = Ui.TempDir();
            Ui.Write(a, "s-a.txt", "a");
            Ui.Write(b, "s-b.txt", "b");
            // Partial mode is ticked once for folder a. Then the path is changed to b and the box
            // is ticked again, so the combo box must list b's texts in place of a's.
            Form form = Open("menuRegEx", a, a);
            Ui.Check(form, "cbSearchInPartial", true);
            Ui.Set(form, "txtSourcePath", b);
            Ui.Check(form, "cbSearchInPartial", true);
            Assert.Equal(new[] { "s-b.txt" }, Ui.Find<ComboBox>(form, "combTxtPath").Items.Cast<string>());
            form.Close();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SourceKeywordAloneMatchesOtherLettersAsWholeWords(bool caseBox)
        {
            string dir = Ui.TempDir(), save = Ui.TempDir();
            // A single file without s- or t- prefixes, whose source and target lines alternate.
            Ui.Write(dir, "ru.txt", "Я ем яблоко.", "I eat an apple.", "Он с яблоком.", "He is with an apple.");
            FrmMain main = Ui.OpenFromMenu("menuForeign");
            Form form = main.frmforeign;
            Ui.Set(form, "txtSourcePath", dir);
            Ui.Set(form, "txtSavePath", save);
            // tbCharacterOther lists the Cyrillic letters in lower and upper case.
            Ui.Set(form, "tbCharacterOther", "абвгдеёжзийклмнопрстуфхцчшщъыьэюяАБВГДЕЁЖЗИЙКЛМНОПРСТУФХЦЧШЩЪЫЬЭЮЯ");
            // The keyword must match only as a whole word. The inflected form on the third line
            // does not count, so with either case setting only the first pair is saved.
            Ui.Set(form, "keywordCh", "яблоко");
            Ui.Check(form, "cbOnlyShowInBox", false);
            Ui.Check(form, "cbCaseSensitive", caseBox);
            Ui.Search(form, "btnOneToOne");
            Assert.Equal("Я ем [яблоко].\r\nI eat an apple.\r\n", Ui.Saved(save));
            form.Close();
        }
    }
}
