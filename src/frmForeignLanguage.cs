/*
 * Runs a bilingual keyword search over the .txt files under a chosen directory and shows the hits
 * as HTML. A search rescans the directory into sourcePathList and, in partial mode, narrows it to
 * the names picked in listPath. Each file is then read either as one text holding both languages,
 * or as a source file plus a translation file found by swapping name prefixes. The lines go to
 * searchFunc, and its hits collect in TotalSearchresult. saveResult sorts them by sortType,
 * renders them and can save them. Each hit carries an index into sourcePathList, so btnView and
 * btnSave depend on that list staying as it was at search time. Stop words, case mode and encoding
 * sit in fields that control events update ahead of the search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelbeRia
{
    /// <summary>
    /// Built by FrmMain, which passes itself in. The designer section at the end creates the
    /// controls and wires every event handler used above.
    /// </summary>
    public class frmForeignLanguage : Form
    {
        public FrmMain FM;
        //父窗体传入
        public FrmMain FM2 = null;

        /// <summary>
        /// Filled with every .txt under the source directory, recursively, by getFilePath or by a
        /// partial-mode scan. pathNameList is built from the same array, so a name and its path
        /// share an index. Hit records store indexes into this list.
        /// </summary>
        public  List<string> sourcePathList = new List<string>();       //在源文本目录下筛选出的所有.txt文件的路径（与combTxtPath的item一一对应）
        /// <summary>
        /// Refreshed from listPath at the start of each search and only read in partial mode. It is
        /// mapped back to paths through pathNameList.
        /// </summary>
        public  List<string> needSearchNameList = new List<string>();   //ListBox里面所有要检索的名字
        /// <summary>
        /// An empty list means "not scanned yet". cbSearchInAll_CheckedChanged rescans only in that
        /// case, and txtSourcePath_TextChanged empties it so a new directory gets scanned.
        /// </summary>
        public  List<string> pathNameList = new List<string>();         //组合框中的名字
        /// <summary>
        /// Rebuilt from tbStopCh on every edit, so the search reads a ready list. Lines are trimmed
        /// and blank ones dropped, while order and duplicates are kept.
        /// </summary>
        public List<string> CHstoplist = new List<string>();            //中文停用词
        /// <summary>
        /// Rebuilt from tbStopEn in the same way. No case folding happens here.
        /// </summary>
        public List<string> ENstoplist = new List<string>();            //英语停用词
        /// <summary>
        /// Holds the inverse of cbCaseSensitive. It starts false because that box starts checked.
        /// When true, the search calls the IgnoreCase variants of the searchFunc routines.
        /// </summary>
        public bool isIgnorantCase = false;       //默认在检索起始窗体中大小写敏感
        /// <summary>
        /// 0 means no sort, 1 and 2 sort left or right of the source keyword, and 3 and 4 sort left
        /// or right of the translation keyword. It is passed unchanged to saveResult.getResultSort.
        /// </summary>
        public int sortType=0;                     //默认不排序
        /// <summary>
        /// Emptied when a search starts. If the user cancels at an unaligned file, the hits
        /// gathered from earlier files stay here unsorted and the browser keeps its previous page.
        /// </summary>
        public List<searchResult> TotalSearchresult = new List<searchResult>();//检索结果 
        /// <summary>
        /// Used for every file read in this form. getEnco sets it at the start of a search and when
        /// a stop-word file loads, and baseFun.getEnco sets it when the encoding box changes.
        /// </summary>
        public Encoding myenco = Encoding.Default;

        /// <summary>
        /// FM2 is the only link back to the parent; the closing handler writes through it, so
        /// frmMain must not be null.
        /// </summary>
        public frmForeignLanguage(FrmMain frmMain)
        {
            InitializeComponent();
            FM2 = frmMain;
        }

        //选择源文本目录
        private void btnSelSource_Click(object sender, EventArgs e)
        {
            // Opens a folder picker at the process's current directory, with folder creation
            // turned off.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = searchInfo.SourceDirectory;
            dlg.ShowNewFolderButton = false;
            dlg.SelectedPath = Directory.GetCurrentDirectory();
            if (dlg.ShowDialog() == DialogResult.OK)   //窗体对象是由VS生成，未更好的兼容性，都加上DialogResult
            {
                // Setting the text fires txtSourcePath_TextChanged. That switches back to
                // all-files mode and drops the cached names.
                this.txtSourcePath.Text = dlg.SelectedPath;
            }
        }

        //选择保存目录
        private void btnSelSave_Click(object sender, EventArgs e)
        {
            // Opens the same kind of picker for the save directory. The path is only checked for
            // existence when a search runs.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = searchInfo.SaveDirectory;
            dlg.ShowNewFolderButton = false;
            dlg.SelectedPath = Directory.GetCurrentDirectory();
            if(dlg.ShowDialog()== DialogResult.OK)
                this.txtSavePath.Text = dlg.SelectedPath;
        }

      
        /// <summary>
        /// In partial mode, this replaces the current picks with every cached name. If no scan has
        /// happened, pathNameList is empty and the list ends up empty. In all-files mode, it only
        /// shows a notice.
        /// </summary>
        private void btnSelAllTxt_Click(object sender, EventArgs e)
        {
            if (!cbSearchInAll.Checked)
            {
                this.listPath.Items.Clear();
                this.listPath.Items.AddRange(pathNameList.ToArray());
            }
            else
            {
                MessageBox.Show(searchInfo.ScaleSet, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        //选中的文本加入ListBox，不重复
        private void combTxtPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are strings from pathNameList, so Contains compares them by value. Picking
            // the same file twice adds it once.
            if (!this.listPath.Items.Contains(this.combTxtPath.SelectedItem))
            {
                this.listPath.Items.Add(this.combTxtPath.SelectedItem);
            }
        }

        //ListBox中双击之后，删除
        private void listPath_DoubleClick(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. The guard keeps RemoveAt from getting
            // a negative index.
            if (listPath.SelectedIndex >= 0)
                this.listPath.Items.RemoveAt(listPath.SelectedIndex);
        }

        //不排序
        private void radioButton1_Click(object sender, EventArgs e)
        {
            // Returning to no sort needs no keyword, so no check is done.
            this.sortType = 0;
        }

        //英语右排序
        private void radioButton5_Click(object sender, EventArgs e)
        {
            // A right sort on the translation needs a translation keyword. Without one, the choice
            // reverts to no sort and radioButton1 is re-checked so the buttons match sortType;
            // otherwise sortType becomes 4.
            if (keywordEn.Text.Trim() == "")
            {
                radioButton5.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.EnkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                this.sortType = 4;
        }

        //英语左排序
        private void radioButton4_Click(object sender, EventArgs e)
        {
            // This is the left-sort counterpart of the handler above. It needs a translation
            // keyword and sets sortType to 3.
            if (keywordEn.Text.Trim() == "")
            {
                radioButton4.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.EnkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                this.sortType = 3;
        }

        //汉语右排序
        private void radioButton3_Click(object sender, EventArgs e)
        {
            // A right sort on the source needs a source keyword. Otherwise the choice falls back
            // to 0 the same way; with a keyword, sortType becomes 2.
            if (keywordCh.Text.Trim() == "")
            {
                radioButton3.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.ChkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                this.sortType = 2;
        }

        //汉语左排序
        private void radioButton2_Click(object sender, EventArgs e)
        {
            // A left sort on the source sets sortType to 1, again only when the source keyword is
            // not blank.
            if (keywordCh.Text.Trim() == "")
            {
                radioButton2.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.ChkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                this.sortType = 1;
        }

        private void keywordCh_TextChanged(object sender, EventArgs e)
        {
            // Clearing the source keyword resets source-side sorting to "no sort". sortType 1
            // and 2 need a source keyword to sort on.
            if (keywordCh.Text.Trim() == "" && (this.sortType == 1 || this.sortType == 2))
            {
                // Both source-sort buttons are cleared before radioButton1 is checked, so no
                // button is left showing a sort that sortType no longer holds.
                radioButton2.Checked = false;
                radioButton3.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
            }

        }

        private void keywordEn_TextChanged(object sender, EventArgs e)
        {
            // Clearing the translation keyword resets translation-side sorting to "no sort".
            // sortType 3 and 4 need a translation keyword.
            if (keywordEn.Text.Trim() == "" && (this.sortType == 3 || this.sortType == 4))
            {
                // This mirrors the source-side reset for buttons 4 and 5.
                radioButton4.Checked = false;
                radioButton5.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
            }
        }

        //Textbox的TextChanged事件会吧每一个字符变化时，都会调用一遍,消耗一定程度的时间，预准备好即可
        #region 得到停用词
        private void tbStopCh_TextChanged(object sender, EventArgs e)
        {
            // Clearing first makes the list mirror the box exactly. For example, the lines " 的 ",
            // "" and "了" give ["的", "了"].
            this.CHstoplist.Clear();
            //不需要对中文的停用词进行排序
            foreach (string item in this.tbStopCh.Lines)
            {
                string strItem = item.Trim();
                if (strItem.Length > 0) //因为tvCh.Lines最后一个字符串为空，要把该情况去掉
                {
                    CHstoplist.Add(strItem);
                }
            }
        }

        private void tbStopEn_TextChanged(object sender, EventArgs e)
        {
            // This works the same as the source list. The words are stored as typed; case is
            // handled later by the search routines.
            this.ENstoplist.Clear();
            foreach (string item in this.tbStopEn.Lines)
            {
                string strItem = item.Trim();
                if (strItem.Length > 0)
                {
                    ENstoplist.Add(strItem);
                }
            }
        }
        #endregion

        private void tbStopCh_DoubleClick(object sender, EventArgs e)
        {
            // The encoding is re-read from the combo box so the stop file decodes with the current
            // choice. This also changes the encoding used by later reads in btnView and btnSave.
            this.myenco = getEnco();
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = searchInfo.TextFile;
            ofd.Title = searchInfo.stopwordDirectory;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
            }
            // A cancelled dialog leaves path as "". File.Exists returns false for that, so
            // cancelling shows the same notice as a missing file.
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(searchInfo.stoplist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                string[] lines = System.IO.File.ReadAllLines(path, this.myenco);
                // Replacing Lines fires tbStopCh_TextChanged, which rebuilds CHstoplist from the
                // loaded words. The file replaces the box's contents instead of adding to them.
                tbStopCh.Lines = lines;
                return;
            }
        }


        private void tbStopEn_DoubleClick(object sender, EventArgs e)
        {
            // This is the translation-side twin of the loader above. On success, the assignment to
            // tbStopEn.Lines rebuilds ENstoplist.
            this.myenco = getEnco();
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = searchInfo.TextFile;
            ofd.Title = searchInfo.stopwordDirectory;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
            }
            if (!System.IO.File.Exists(path))
            {
                MessageBox.Show(searchInfo.stoplist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                string[] lines = System.IO.File.ReadAllLines(path, myenco);
                tbStopEn.Lines = lines;
                return;
            }
        }

        #region 大小写敏感
        private void cbCaseSensitive_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means case-sensitive matching.
            if (cbCaseSensitive.Checked)
                this.isIgnorantCase = false;
            else
                this.isIgnorantCase = true;
        }


        #endregion

        #region 获取双语语料
        /// <summary>
        /// 根据单语文本路径和双语前缀，获取一段中文以及对应的英文
        /// </summary>
        /// <param name="chPath">中文文本的路径</param>
        /// <param name="_chlines"></param>
        /// <param name="_enlines"></param>
        /// <param name="erro">报错的变量</param>
        /// <returns>成功返回True并在_chlines和_enlines中存储相应的文本列表，否则返回False</returns>
        private bool getChEnLines(string chPath, ref List<string> _chlines, ref List<string> _enlines, ref string erro)
        {
            // The translation path comes from baseFun.getEnPath using the two prefix boxes. A
            // failure on either read returns false with the exception text in erro and leaves both
            // lists untouched. On success the lines are appended, not assigned, so the caller must
            // clear the lists first.
            string[] chl;
            string[] enl;
            string enPath;
            try
            {
                chl = System.IO.File.ReadAllLines(chPath, myenco);//提取的中文 ErrorMessage;
                enPath = baseFun.getEnPath(chPath, qzCh.Text.Trim(), qzEn.Text.Trim());
                enl = System.IO.File.ReadAllLines(enPath, myenco);
            }
            catch (Exception ex)
            {
                erro = ex.ToString();
                return false;
            }
            _chlines.AddRange(chl);
            _enlines.AddRange(enl);

            // Equal counts are accepted at once, trailing blank lines included. Two empty files
            // also pass here, because 0 equals 0.
            if (_chlines.Count == _enlines.Count)
            {
                return true;
            }

            // Only whitespace-only lines at the end are removed; blank lines inside the text stay.
            // For example, 10 source lines plus 2 trailing blanks against 10 translation lines
            // become 10 and 10, and the pair is accepted.
            for (int i = _chlines.Count - 1; i >= 0; i--)
            {
                if (_chlines[i].Trim().Length == 0)
                {
                    _chlines.RemoveAt(i);
                }
                else
                {
                    break;
                }
            }

            for (int i = _enlines.Count - 1; i >= 0; i--)
            {
                if (_enlines[i].Trim().Length == 0)
                {
                    _enlines.RemoveAt(i);
                }
                else
                {
                    break;
                }
            }

            // Counts that still differ after trimming, or a pair that is empty after trimming,
            // fail with the not-aligned message and the source path.
            if (_enlines.Count != _chlines.Count || _enlines.Count == 0)
            {
                erro = searchInfo.NotAligned + "\r\n" + chPath;
                return false;
            }
            return true;
        }
        #endregion
        
        //返回控件中勾选的预料名
        private List<string> getNeedSearchNameList()
        {
            // Returns the displayed names in list order. They are names, not paths, and
            // baseFun.getNeedSearchFilePath maps them back to paths.
            List<string> nameList = new List<string>();
            foreach (Object item in this.listPath.Items)
            {
                nameList.Add(item.ToString());
            }
            return nameList;
        }

        private Encoding getEnco()
        {
            Encoding myenco;
            // The text is compared exactly and case-sensitively against the names the box offers.
            // "GB2312", and any other text typed into the box, falls through to GBK.
            string combvalue = this.combEnco.Text.Trim();
            if (combvalue == "Default")
            {
                myenco = Encoding.Default;
            }
            else if (combvalue == "ASCII")
            {
                myenco = Encoding.ASCII;
            }
            else if (combvalue == "UTF-8")
            {
                myenco = Encoding.UTF8;
            }
            else if (combvalue == "Unicode")
            {
                myenco = Encoding.Unicode;
            }
            else if (combvalue == "UTF-32")
            {
                myenco = Encoding.UTF32;
            }
            else if (combvalue == "UTF-7")
            {
                myenco = Encoding.UTF7;
            }
            else if (combvalue == "BigEndianUnicode")
            {
                myenco = Encoding.BigEndianUnicode;
            }
            else
                myenco = Encoding.GetEncoding("GBK");
            return myenco;
        }

        #region 检查
        //输入数字的时候判断其正确性
        private void tbnum_TextChanged(object sender, EventArgs e)
        {
            // An empty box is allowed so the user can clear it. Clearing an invalid entry fires
            // this handler again with empty text, which returns at once.
            string strTemp = tbnum.Text.Trim();
            if (strTemp.Length == 0)
            {
                return;
            }
            else
            {
                if (!baseFun.isnum(strTemp))
                {
                    MessageBox.Show(searchInfo.enternumber, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tbnum.Text = "";
                }
            }
        }
        #endregion
        private void btnView_Click(object sender, EventArgs e)
        {
            // Opens the whole file behind hit number N (1-based) in a dialog, with the keyword
            // highlighted. For example, "3" with 5 hits gives index 2, and
            // TotalSearchresult[2].resultIndex picks the path from sourcePathList.
            string strNum = tbnum.Text.Trim();
            saveResult myresult = new saveResult();
            searchFunc mysearch = new searchFunc();
            // An empty sourcePathList means no search or scan has run yet.
            if (sourcePathList.Count == 0)
                MessageBox.Show(searchInfo.view, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                if (baseFun.isnum(strNum))
                {
                    int showNum = int.Parse(strNum);
                    // Numbers from 1 to the hit count are accepted; 0, negative numbers and
                    // numbers past the end are refused.
                    if (showNum <= 0 || showNum > this.TotalSearchresult.Count)
                    {
                        MessageBox.Show(searchInfo.number, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    showNum = showNum - 1;  //与下标统一
                    string KeyWords = "";
                    string highWords = "";
                    string sourpath = "";
                    string oneShowResult = "";      //保存
                    // "SL" shows the source file with the source keyword. Any other text in
                    // combEnOrCh shows the translation side.
                    if (combEnOrCh.Text.Trim() == "SL")
                    {
                        KeyWords = keywordCh.Text.Trim();
                        if (KeyWords.Length == 0)
                        {
                            MessageBox.Show(searchInfo.ChkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // The HTML font tag makes splitLinesToTable render the keyword in large
                        // red text.
                        highWords = "<font color = \"red\" size = \"5\">" + KeyWords + "</font>";
                        sourpath = sourcePathList[TotalSearchresult[showNum].resultIndex];
                        if (!System.IO.File.Exists(sourpath))
                        {
                            MessageBox.Show(sourpath + searchInfo.NotExist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        string[] strAllInOne = System.IO.File.ReadAllLines(sourpath, this.myenco);
                        // The source side passes an empty letter set, while the translation side
                        // passes tbCharacter. The file is read with the current myenco, which this
                        // handler does not refresh.
                        oneShowResult = myresult.splitLinesToTable(strAllInOne, KeyWords, highWords, "");
                    }
                    else
                    {
                        KeyWords = keywordEn.Text.Trim();
                        if (KeyWords.Length == 0)
                        {
                            MessageBox.Show(searchInfo.EnkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        highWords = "<font color = \"red\" size = \"5\">" + KeyWords + "</font>";

                        sourpath = sourcePathList[TotalSearchresult[showNum].resultIndex];
                        // In two-file mode, the stored path is the source file. replaceOne swaps
                        // the source prefix for the translation prefix to reach its pair. In
                        // one-file mode, the same file holds both languages.
                        if (radsaveInTwo.Checked) //如果没有双语放在一起路径就要替换
                        {
                            mysearch.replaceOne(qzCh.Text.Trim(), qzEn.Text.Trim(), ref sourpath);
                        }
                        if (!System.IO.File.Exists(sourpath))
                        {
                            MessageBox.Show(sourpath + searchInfo.NotExist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        string[] strAllInOne = System.IO.File.ReadAllLines(sourpath, myenco);
                        oneShowResult = myresult.splitLinesToTable(strAllInOne, KeyWords, highWords, tbCharacter.Text.Trim());
                    }
                    if (oneShowResult == "")
                    {
                        MessageBox.Show(searchInfo.ViewError, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The dialog is modal. It is closed and disposed once it returns, whatever
                        // the button.
                        frmShow myform = new frmShow();
                        myform.webBrowser1.DocumentText = oneShowResult;
                        if (myform.ShowDialog() == DialogResult.OK)
                        {
                            myform.Close();
                        }
                        myform.Close();
                        myform.Dispose();
                    }
                }
                else
                {
                    MessageBox.Show(searchInfo.enternumber, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// 检索
        /// </summary>
        private void btnOneToOne_Click(object sender, EventArgs e)
        {
            #region 获取检索参数
            //执行之后添加
            needSearchNameList = this.getNeedSearchNameList();
            // The searching itself starts here; parameters are gathered first.
            string _sourcePath = this.txtSourcePath.Text.Trim();
            string _savePath = this.txtSavePath.Text.Trim();

            // Both the save and source directories must exist, even when results will only be
            // shown and not saved.
            if (!(Directory.Exists(_savePath) && Directory.Exists(_sourcePath)))
            {
                MessageBox.Show(searchInfo.DirectoryErrorSaveAndSour, searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Every search rescans the directory and replaces sourcePathList and pathNameList. The
            // file indexes stored in hits therefore refer to this fresh scan.
            if (!getFilePath(_sourcePath))
            {
                MessageBox.Show(searchInfo.NoTXT, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //如果勾选了指定检索范围
            List<string> searchRange = new List<string>();
            // In partial mode, the picked names are matched to paths through the parallel name and
            // path lists. In all-files mode, searchRange is the same list object as
            // sourcePathList, not a copy.
            if (!this.cbSearchInAll.Checked)
            {
                searchRange = baseFun.getNeedSearchFilePath(sourcePathList, pathNameList, needSearchNameList);
            }
            else
            {
                //全选情况下
                searchRange = sourcePathList;
            }

            string _keywordsCh = keywordCh.Text.Trim();
            string _keywordsEn = keywordEn.Text.Trim();
            // Either keyword may be blank, but not both.
            if (_keywordsCh.Length == 0 && _keywordsEn.Length == 0)
            {
                MessageBox.Show(searchInfo.KeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The encoding is read fresh from the combo box before any file is opened.
            this.myenco = getEnco();
            int option = 0;                         //0是汉语检索，1是英语检索
            string strCharacter = tbCharacter.Text.Trim();     //获取包含英语中所有字母
            string strCharacterOther = tbCharacterOther.Text.Trim();     //获取包含英语类似的其他欧洲语言的所有字母
            List<searchResult> searchR = new List<searchResult>();
            this.TotalSearchresult.Clear();     //每次检索前把全局的检索结果进行清空
            int totalChNum = 0;                  //总共检索出多少条中文结果（指的是文章的条数）
            int totalEnNum = 0;                  //总共检索出多少条英文结果
            int chNum = 0;                       //当前文本检索出多少条中文结果
            int enNum = 0;                       //当前文本检索出多少条英文结果
            // The file's index in sourcePathList is passed to the search routines as the hit's
            // file index. btnView and SaveResult look a hit's file up in sourcePathList with it.
            int sourIndex = 0;                   //检索到第几本书
            //检索时是否发现没有对齐的文章，也就是长度不等
            bool isDetectionAlign = true;


            #endregion

            searchFunc mysearch = new searchFunc();
            // In one-file mode, each file is read whole and the search routine checks alignment
            // itself, reporting through the ref flag.
            if (radsaveInOne.Checked)    //若是双语保存在一个文本中
            {
                for (sourIndex = 0; sourIndex < searchRange.Count; sourIndex++)
                {
                    // A read failure here is not caught, so the exception leaves the click handler
                    // and ends the search.
                    string[] allStr = System.IO.File.ReadAllLines(searchRange[sourIndex], myenco);
                    // The language type is decided per file from its lines and the letter set in
                    // tbCharacter.
                    option = baseFun.getParaType(allStr, strCharacter);

                    if (this.isIgnorantCase)
                    {
                        searchR = mysearch.searchInOneTxtOtherIgnoreCase(_keywordsCh, _keywordsEn, allStr, option, CHstoplist, ENstoplist,
                        sourcePathList.IndexOf(searchRange[sourIndex]), strCharacter, strCharacterOther, ref enNum, ref chNum, ref isDetectionAlign);
                    }
                    else
                    {
                        searchR = mysearch.searchInOneTxtOther(_keywordsCh, _keywordsEn, allStr, option, CHstoplist, ENstoplist,
                        sourcePathList.IndexOf(searchRange[sourIndex]), strCharacter, strCharacterOther, ref enNum, ref chNum, ref isDetectionAlign);
                    }

                    // For an unaligned file, Cancel ends the whole search at once without sorting
                    // or display. OK drops that file's hits and carries on with the next file.
                    if (isDetectionAlign == false)
                    {

                        if (MessageBox.Show(searchRange[sourIndex] + "\r\n" + searchInfo.NotAlignedSkip, searchInfo.Info,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            return;
                        }
                        else
                            isDetectionAlign = true;
                    }
                    else
                    {
                        // Only files with hits add their counts to the totals.
                        if (searchR.Count > 0)          //有检索结果则添加
                        {
                            TotalSearchresult.AddRange(searchR);
                            totalEnNum = totalEnNum + enNum;
                            totalChNum = totalChNum + chNum;
                        }
                        isDetectionAlign = true;     //每一个文本都需要重置该变量
                        //解决重复累加的问题
                        chNum = 0;
                        enNum = 0;
                    }
                }
            }
            else       //双语保存在两个文本中的情况
            {
                searchRange = baseFun.delEnPath(searchRange, qzCh.Text.Trim()); //因为在选择检索参数时可能调整保存的方式，那么选择语料时第一次加载的文件可能不适合
                // In two-file mode, each remaining path is treated as a source file, and
                // getChEnLines finds and reads its translation partner.
                List<string> myCHlines = new List<string>();
                List<string> myENlines = new List<string>();
                string ErrorMessage = "";    //返回的报错信息
                for (sourIndex = 0; sourIndex < searchRange.Count; sourIndex++)
                {
                    // The lists must be emptied because getChEnLines appends to them.
                    myCHlines.Clear();
                    myENlines.Clear();
                    // An unaligned or unreadable pair does not stop the loop if the user chooses
                    // OK: that pair is skipped.
                    isDetectionAlign = getChEnLines(searchRange[sourIndex], ref myCHlines, ref myENlines, ref ErrorMessage);
                    if (!isDetectionAlign)
                    {
                        //因为需要查看所有不对齐的文本，所以一出现这样的情况停止下来
                        if (MessageBox.Show(ErrorMessage + "\r\n" + searchInfo.NotAlignedSkip, searchInfo.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            return;
                        }
                        continue;
                    }
                    if (this.isIgnorantCase)
                    {
                        searchR = mysearch.searchInTwoTxtIgnoreCase(_keywordsCh, _keywordsEn, myCHlines, myENlines, CHstoplist, ENstoplist,
                                   sourcePathList.IndexOf(searchRange[sourIndex]), strCharacter, ref enNum, ref chNum, ref isDetectionAlign);
                    }
                    else
                    {
                        searchR = mysearch.searchInTwoTxt(_keywordsCh, _keywordsEn, myCHlines, myENlines, CHstoplist, ENstoplist,
                                   sourcePathList.IndexOf(searchRange[sourIndex]), strCharacter, ref enNum, ref chNum, ref isDetectionAlign);
                    }
                    // The totals grow only by files that produced hits, as in one-file mode.
                    if (searchR.Count > 0)
                    {
                        TotalSearchresult.AddRange(searchR);
                        totalEnNum = totalEnNum + enNum;
                        totalChNum = totalChNum + chNum;
                    }
                    isDetectionAlign = true;     //每一个文本都需要重置该变量
                    //解决重复累加的问题
                    chNum = 0;
                    enNum = 0;

                }
            }


            // With no hits, the browser is blanked so an older result is not left on show.
            if (TotalSearchresult.Count == 0)
            {
                MessageBox.Show(searchInfo.NotFound, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.webBrowser1.DocumentText = "";
            }
            else
            {
                //对所有检索到了的结果排序
                saveResult myresult = new saveResult();
                // getResultSort returns a list, and that list replaces the field.
                TotalSearchresult = myresult.getResultSort(TotalSearchresult, sortType);
                bool noBorder = false;
                if (cbnoBorder.Checked)
                {
                    noBorder = true;
                }

                string htmlResult = "";
                // cbKeyCenter is checked first, then cbKeyLeftAndRight; with neither, the plain
                // table is used. Only the keyword-center layout receives the no-border flag.
                if (cbKeyCenter.Checked)
                {
                    htmlResult = myresult.getResult_keyword_center(TotalSearchresult, totalChNum, totalEnNum, noBorder);
                }
                else if (cbKeyLeftAndRight.Checked)
                {
                    htmlResult = myresult.getResult_keyword_center_leftAndRightTable(TotalSearchresult, totalChNum, totalEnNum);
                }
                else
                    htmlResult = myresult.getResult(TotalSearchresult, totalChNum, totalEnNum);
                //保存检索结果
                if (!cbOnlyShowInBox.Checked)
                {
                    // Saving happens unless "show only in the box" is checked. A checked two-texts
                    // box splits the output. The source list and prefixes are passed so each hit's
                    // file can be found.
                    bool isAllInOne = true;
                    if (this.cbSaveToTwoTxt.Checked)
                    {
                        isAllInOne = false;
                    }
                    bool addSourcePath = false;
                    if (this.cbAddComeFrom.Checked)
                    {
                        addSourcePath = true;
                    }
                    myresult.SaveResult(TotalSearchresult, _savePath, 
                        this.myenco, isAllInOne, this.sourcePathList, this.qzCh.Text.Trim(), this.qzEn.Text.Trim(), addSourcePath); //同时保存检索结果  
                }
                // The browser is updated after saving, so an exception thrown by SaveResult leaves
                // the old page in place.
                webBrowser1.DocumentText = htmlResult; //将检索结果显示
            }
        }


        //获取路径下所有文本
        private bool getFilePath(string strPath)
        {
            //返回一个表示指定目录路径中的文件的名称的Array
            //searchPattern是搜索字符串，option是决定搜索操作是应包含所有子目录还是仅包含当前目录的枚举值之一
            string[] strFiless = Directory.GetFiles(strPath, "*.txt", SearchOption.AllDirectories);
            // The scan is recursive. No .txt file returns false and leaves the previous lists as
            // they were; otherwise both lists are replaced together so they stay index-aligned.
            if (strFiless.Length == 0)
            {
                return false;
            }
            this.sourcePathList.Clear();
            this.sourcePathList.AddRange(strFiless);

            this.pathNameList = baseFun.getFileListName(strFiless);
            return true;
        }

        //关闭窗体，重新附初值
        private void frmForeignLanguage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FM2 is only set in the constructor, so closing a form built without a FrmMain would
            // throw here.
            FM2.frmforeign = null;
        }

        #region 加载
        //加载语言字体设置
        private void frmForeignLanguage_Load(object sender, EventArgs e)
        {
            #region 加载字体设置
            // If the saved font settings cannot be turned into a Font, the text boxes fall back to
            // Tahoma 9 and the error is shown. The other controls below then use Tahoma 9 too.
            bool isFontError = false;
            // The type name is compared exactly, so only plain TextBox controls match, and only
            // those directly inside each group box are changed.
            try
            {
                foreach (Control ct in this.groupBox3.Controls)
                {
                    if (ct.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        ct.Font = new Font(Properties.Settings.Default.fontName, Properties.Settings.Default.fontSize);
                    }
                }

                foreach (Control ct in this.groupBox6.Controls)
                {
                    if (ct.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        ct.Font = new Font(Properties.Settings.Default.fontName, Properties.Settings.Default.fontSize);
                    }
                }

                foreach (Control ct in this.groupBox1.Controls)
                {
                    if (ct.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        ct.Font = new Font(Properties.Settings.Default.fontName, Properties.Settings.Default.fontSize);
                    }
                }
            }
            catch (Exception ex)
            {
                // The fallback loops repeat the three passes with a fixed font, so every matched
                // box gets a usable font before the error shows.
                isFontError = true;
                foreach (Control ct in this.groupBox3.Controls)
                {
                    if (ct.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        ct.Font = new Font("Tahoma", 9);
                    }
                }

                foreach (Control ct in this.groupBox6.Controls)
                {
                    if (ct.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        ct.Font = new Font("Tahoma", 9);
                    }
                }

                foreach (Control ct in this.groupBox1.Controls)
                {
                    if (ct.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        ct.Font = new Font("Tahoma", 9);
                    }
                }
                MessageBox.Show(searchInfo.FontSettingError + "\r\n" + ex.ToString(), searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            #region 加载其它控件字体设置
            // After the text boxes, every control under tabControl1 gets the same font and a
            // caption for the current language.
            string currentLanguage = Properties.Settings.Default.languageSetting;
            string newFontName = isFontError ? "Tahoma" : Properties.Settings.Default.fontName;
            float newFontSize = isFontError ? 9 : Properties.Settings.Default.fontSize;
            List<Control> ControsList = new List<Control>();     //获取窗体上的所有控件
            ControsList = baseFun.getControls(this.tabControl1);
            string text = "";

            if (currentLanguage != "Chinese")
            {

                foreach (Control ctrs in ControsList)
                {
                    // Passing the control's own Font.Style keeps any bold or italic while the face
                    // and size change.
                    ctrs.Font = new Font(newFontName, newFontSize, ctrs.Font.Style);
                    text = languageSetting.returnFaceName(ctrs.Name, currentLanguage);
                    // returnFaceName returns the marker "menuErro" when it has no caption for a
                    // control. That control then keeps its designer text.
                    if (text != "menuErro")
                    {
                        ctrs.Text = text;
                    }
                }


            }
            else
            {
                foreach (Control ctrs in ControsList)
                {
                    ctrs.Font = new Font(newFontName, newFontSize, ctrs.Font.Style);
                    text = languageSetting.returnFaceName(ctrs.Name, currentLanguage);
                    if (text != "menuErro")
                    {
                        ctrs.Text = text;
                    }
                }
            }
            #endregion
        }
        #endregion
        //切换检索库
        private void cbSearchInAll_CheckedChanged(object sender, EventArgs e)
        {
            #region 如果全部指定，只在此窗体检索
            // Both scope radio buttons share this handler, so one switch can run it more than
            // once. Each run acts only on cbSearchInAll.Checked.
            if (this.cbSearchInAll.Checked)
            {
                // Switching back to all files clears the picks and the combo box, but keeps the
                // cached names and paths.
                this.combTxtPath.Items.Clear();
                this.listPath.Items.Clear();
            }
            #endregion
            #region 部分检索
            else
            {
                bool isAddToCombTxtpath = false;
                string dirPath = this.txtSourcePath.Text.Trim();
                //如果检索目录存在则在combTxtPath上加载所有可用的文本
                if (dirPath.Length > 0)
                {
                    if (System.IO.Directory.Exists(dirPath))
                    {
                        isAddToCombTxtpath = true;
                        this.combTxtPath.Items.Clear();
                        // The directory is only scanned when no names are cached yet. Otherwise
                        // the names from the last scan or search of this directory are reused.
                        if (this.pathNameList.Count == 0)
                        {
                            //获取combTxtpath中所有.txt文件     
                            string[] fileList = Directory.GetFiles(dirPath, "*.txt", SearchOption.AllDirectories);
                            //如果无文件可以全选
                            if (fileList.Length == 0)
                            {
                                // Returning here leaves partial mode selected with an empty combo
                                // box, and the fallback below is not reached.
                                MessageBox.Show(searchInfo.NoTXT, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else
                            {
                                this.sourcePathList.Clear();
                                this.sourcePathList.AddRange(fileList);
                                this.pathNameList = baseFun.getFileListName(fileList);
                            }
                        }
                        this.combTxtPath.Items.AddRange(pathNameList.ToArray());
                    }
                }
                if (!isAddToCombTxtpath)
                {
                    // Re-checking all-files mode re-enters this handler, which clears the combo
                    // box and list before the notice shows.
                    this.cbSearchInAll.Checked = true;
                    MessageBox.Show(searchInfo.DirectoryError, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            #endregion
        }

        //切换源文本目录
        private void txtSourcePath_TextChanged(object sender, EventArgs e)
        {
            // Any change of the source directory drops partial mode and the cached names. The
            // per-file picks belonged to the old directory and would no longer match its list
            // indexes.
            this.cbSearchInAll.Checked = true;//只要发生改变，就重新切换属性
            // Emptying the names makes the next switch to partial mode rescan the new directory.
            this.pathNameList.Clear();
        }

        //保存结果
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving needs the hits of a previous search, and they are saved with the current save
            // path, encoding and check boxes.
            if (TotalSearchresult.Count == 0)
            {
                MessageBox.Show("Save after search please!", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            saveResult myresult = new saveResult();
            string _savePath = this.txtSavePath.Text.Trim();
            bool isAllInOne = true;
            if (cbSaveToTwoTxt.Checked)
            {
                isAllInOne = false;
            }
            bool addSourcePath = false;
            if (this.cbAddComeFrom.Checked)
            {
                addSourcePath = true;
            }
            try
            {
                // The save path is not checked here. Any exception from SaveResult is thrown on
                // out of the handler after the success message is skipped.
                myresult.SaveResult(TotalSearchresult, _savePath, myenco, isAllInOne, this.sourcePathList, this.qzCh.Text.Trim(), this.qzEn.Text.Trim(), addSourcePath);
                MessageBox.Show("Success!", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //改变控件的编码
        private void combEnco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This uses baseFun.getEnco rather than the local getEnco. The search reads the box
            // again through getEnco, so this value mainly matters for btnView and btnSave before
            // the next search.
            this.myenco = baseFun.getEnco(this.combEnco); //改变编码
        }

        private void groupBox5_DoubleClick(object sender, EventArgs e)
        {
            // The two KWIC radio buttons cannot be cleared by clicking them. Double-clicking the
            // group box clears both, which returns the plain table layout.
            if (this.cbKeyLeftAndRight.Checked || this.cbKeyCenter.Checked)
            {
                this.cbKeyLeftAndRight.Checked = false;
                this.cbKeyCenter.Checked = false;
                MessageBox.Show("Keywords align center has been canceled!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void btnDelAllTxt_Click(object sender, EventArgs e)
        {
            // Checking all-files mode fires cbSearchInAll_CheckedChanged, which clears the combo
            // box and the pick list.
            cbSearchInAll.Checked = true;
        }

        private void cbOnlyShowInBox_CheckedChanged(object sender, EventArgs e)
        {
            // "Show only in the box" and "save to two texts" exclude each other. Unchecking either
            // one does not check the other, so both can be off, which saves into one text.
            if (cbOnlyShowInBox.Checked)
            {
                cbSaveToTwoTxt.Checked = false;
            }
        }

        private void cbSaveToTwoTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSaveToTwoTxt.Checked)
            {
                // This is the other half of that exclusion.
                cbOnlyShowInBox.Checked = false;
            }
        }

        private void cbKeyLeftAndRight_CheckedChanged(object sender, EventArgs e)
        {
            // The whole-sentence KWIC layout takes no border flag, so no-border is turned off when
            // it is chosen.
            if (cbKeyLeftAndRight.Checked)
            {
                this.cbnoBorder.Checked = false;
            }
        }

        private void cbnoBorder_CheckedChanged(object sender, EventArgs e)
        {
            // Turning on no-border drops the whole-sentence layout. No KWIC radio button is then
            // left checked unless cbKeyCenter already was.
            if (cbnoBorder.Checked)
            {
                this.cbKeyLeftAndRight.Checked = false;
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose sees null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base call disposes the child controls; components is disposed only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a settings tab and a search tab. Its initial states match the field defaults
        /// above: all-files scope, one-file corpus, case-sensitive, show only in box, no sort,
        /// "Default" encoding, prefixes "s-" and "t-", "SL" view side, and the full Latin alphabet
        /// in both letter boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmForeignLanguage));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cbSearchInPartial = new System.Windows.Forms.RadioButton();
            this.cbSearchInAll = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.listPath = new System.Windows.Forms.ListBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnDelAllTxt = new System.Windows.Forms.Button();
            this.btnSelAllTxt = new System.Windows.Forms.Button();
            this.combTxtPath = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbCharacterOther = new System.Windows.Forms.TextBox();
            this.tbCharacter = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbnoBorder = new System.Windows.Forms.CheckBox();
            this.cbKeyCenter = new System.Windows.Forms.RadioButton();
            this.cbKeyLeftAndRight = new System.Windows.Forms.RadioButton();
            this.cbAddComeFrom = new System.Windows.Forms.CheckBox();
            this.cbCaseSensitive = new System.Windows.Forms.CheckBox();
            this.cbSaveToTwoTxt = new System.Windows.Forms.CheckBox();
            this.cbOnlyShowInBox = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.combEnco = new System.Windows.Forms.ComboBox();
            this.radsaveInTwo = new System.Windows.Forms.RadioButton();
            this.radsaveInOne = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.qzEn = new System.Windows.Forms.TextBox();
            this.qzCh = new System.Windows.Forms.TextBox();
            this.TLqz = new System.Windows.Forms.Label();
            this.SLqz = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelSave = new System.Windows.Forms.Button();
            this.btnSelSource = new System.Windows.Forms.Button();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.txtSourcePath = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tbStopEn = new System.Windows.Forms.TextBox();
            this.tbStopCh = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.btnView = new System.Windows.Forms.Button();
            this.combEnOrCh = new System.Windows.Forms.ComboBox();
            this.tbnum = new System.Windows.Forms.TextBox();
            this.multilabel14 = new System.Windows.Forms.Label();
            this.multilabel15 = new System.Windows.Forms.Label();
            this.btnOneToOne = new System.Windows.Forms.Button();
            this.keywordEn = new System.Windows.Forms.TextBox();
            this.keywordCh = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 590);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(992, 560);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "调入语料及检索参数设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cbSearchInPartial);
            this.groupBox12.Controls.Add(this.cbSearchInAll);
            this.groupBox12.Location = new System.Drawing.Point(4, 251);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(588, 50);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "检索规模设置";
            // 
            // cbSearchInPartial
            // 
            this.cbSearchInPartial.AutoSize = true;
            this.cbSearchInPartial.Location = new System.Drawing.Point(199, 20);
            this.cbSearchInPartial.Name = "cbSearchInPartial";
            this.cbSearchInPartial.Size = new System.Drawing.Size(119, 16);
            this.cbSearchInPartial.TabIndex = 4;
            this.cbSearchInPartial.Text = "在部分文本中检索";
            this.cbSearchInPartial.UseVisualStyleBackColor = true;
            this.cbSearchInPartial.CheckedChanged += new System.EventHandler(this.cbSearchInAll_CheckedChanged);
            // 
            // cbSearchInAll
            // 
            this.cbSearchInAll.AutoSize = true;
            this.cbSearchInAll.Checked = true;
            this.cbSearchInAll.Location = new System.Drawing.Point(15, 20);
            this.cbSearchInAll.Name = "cbSearchInAll";
            this.cbSearchInAll.Size = new System.Drawing.Size(119, 16);
            this.cbSearchInAll.TabIndex = 3;
            this.cbSearchInAll.TabStop = true;
            this.cbSearchInAll.Text = "在所有文本中检索";
            this.cbSearchInAll.UseVisualStyleBackColor = true;
            this.cbSearchInAll.CheckedChanged += new System.EventHandler(this.cbSearchInAll_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Location = new System.Drawing.Point(599, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(389, 552);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.listPath);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(3, 98);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(383, 451);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "显示要检索的文本";
            // 
            // listPath
            // 
            this.listPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPath.FormattingEnabled = true;
            this.listPath.HorizontalScrollbar = true;
            this.listPath.ItemHeight = 16;
            this.listPath.Location = new System.Drawing.Point(3, 17);
            this.listPath.Name = "listPath";
            this.listPath.Size = new System.Drawing.Size(377, 431);
            this.listPath.TabIndex = 0;
            this.listPath.DoubleClick += new System.EventHandler(this.listPath_DoubleClick);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnDelAllTxt);
            this.groupBox8.Controls.Add(this.btnSelAllTxt);
            this.groupBox8.Controls.Add(this.combTxtPath);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(3, 22);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(383, 76);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "请选择文本";
            // 
            // btnDelAllTxt
            // 
            this.btnDelAllTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelAllTxt.Location = new System.Drawing.Point(315, 19);
            this.btnDelAllTxt.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelAllTxt.Name = "btnDelAllTxt";
            this.btnDelAllTxt.Size = new System.Drawing.Size(60, 42);
            this.btnDelAllTxt.TabIndex = 6;
            this.btnDelAllTxt.Text = "清除";
            this.btnDelAllTxt.UseVisualStyleBackColor = true;
            this.btnDelAllTxt.Click += new System.EventHandler(this.btnDelAllTxt_Click);
            // 
            // btnSelAllTxt
            // 
            this.btnSelAllTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelAllTxt.Location = new System.Drawing.Point(252, 19);
            this.btnSelAllTxt.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelAllTxt.Name = "btnSelAllTxt";
            this.btnSelAllTxt.Size = new System.Drawing.Size(60, 42);
            this.btnSelAllTxt.TabIndex = 5;
            this.btnSelAllTxt.Text = "全选";
            this.btnSelAllTxt.UseVisualStyleBackColor = true;
            this.btnSelAllTxt.Click += new System.EventHandler(this.btnSelAllTxt_Click);
            // 
            // combTxtPath
            // 
            this.combTxtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.combTxtPath.FormattingEnabled = true;
            this.combTxtPath.Location = new System.Drawing.Point(15, 29);
            this.combTxtPath.Name = "combTxtPath";
            this.combTxtPath.Size = new System.Drawing.Size(232, 24);
            this.combTxtPath.TabIndex = 4;
            this.combTxtPath.SelectedIndexChanged += new System.EventHandler(this.combTxtPath_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.tbCharacterOther);
            this.groupBox6.Controls.Add(this.tbCharacter);
            this.groupBox6.Location = new System.Drawing.Point(4, 389);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(588, 149);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "请输入类似于英语的某种语言所有字母，默认为检索英语";
            // 
            // tbCharacterOther
            // 
            this.tbCharacterOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCharacterOther.Location = new System.Drawing.Point(3, 58);
            this.tbCharacterOther.Multiline = true;
            this.tbCharacterOther.Name = "tbCharacterOther";
            this.tbCharacterOther.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCharacterOther.Size = new System.Drawing.Size(582, 88);
            this.tbCharacterOther.TabIndex = 1;
            this.tbCharacterOther.Text = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // 
            // tbCharacter
            // 
            this.tbCharacter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbCharacter.Location = new System.Drawing.Point(3, 17);
            this.tbCharacter.Multiline = true;
            this.tbCharacter.Name = "tbCharacter";
            this.tbCharacter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCharacter.Size = new System.Drawing.Size(582, 41);
            this.tbCharacter.TabIndex = 0;
            this.tbCharacter.Text = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbnoBorder);
            this.groupBox5.Controls.Add(this.cbKeyCenter);
            this.groupBox5.Controls.Add(this.cbKeyLeftAndRight);
            this.groupBox5.Controls.Add(this.cbAddComeFrom);
            this.groupBox5.Controls.Add(this.cbCaseSensitive);
            this.groupBox5.Controls.Add(this.cbSaveToTwoTxt);
            this.groupBox5.Controls.Add(this.cbOnlyShowInBox);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(4, 302);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(588, 86);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "检索结果设置";
            this.groupBox5.DoubleClick += new System.EventHandler(this.groupBox5_DoubleClick);
            // 
            // cbnoBorder
            // 
            this.cbnoBorder.AutoSize = true;
            this.cbnoBorder.Location = new System.Drawing.Point(505, 57);
            this.cbnoBorder.Name = "cbnoBorder";
            this.cbnoBorder.Size = new System.Drawing.Size(75, 20);
            this.cbnoBorder.TabIndex = 5;
            this.cbnoBorder.Text = "无边框";
            this.cbnoBorder.UseVisualStyleBackColor = true;
            this.cbnoBorder.CheckedChanged += new System.EventHandler(this.cbnoBorder_CheckedChanged);
            // 
            // cbKeyCenter
            // 
            this.cbKeyCenter.AutoSize = true;
            this.cbKeyCenter.Location = new System.Drawing.Point(283, 57);
            this.cbKeyCenter.Name = "cbKeyCenter";
            this.cbKeyCenter.Size = new System.Drawing.Size(154, 20);
            this.cbKeyCenter.TabIndex = 3;
            this.cbKeyCenter.TabStop = true;
            this.cbKeyCenter.Text = "KWIC（显示部分）";
            this.cbKeyCenter.UseVisualStyleBackColor = true;
            // 
            // cbKeyLeftAndRight
            // 
            this.cbKeyLeftAndRight.AutoSize = true;
            this.cbKeyLeftAndRight.Location = new System.Drawing.Point(336, 28);
            this.cbKeyLeftAndRight.Name = "cbKeyLeftAndRight";
            this.cbKeyLeftAndRight.Size = new System.Drawing.Size(186, 20);
            this.cbKeyLeftAndRight.TabIndex = 2;
            this.cbKeyLeftAndRight.TabStop = true;
            this.cbKeyLeftAndRight.Text = "KWIC（显示整个句子）";
            this.cbKeyLeftAndRight.UseVisualStyleBackColor = true;
            this.cbKeyLeftAndRight.CheckedChanged += new System.EventHandler(this.cbKeyLeftAndRight_CheckedChanged);
            // 
            // cbAddComeFrom
            // 
            this.cbAddComeFrom.AutoSize = true;
            this.cbAddComeFrom.Location = new System.Drawing.Point(202, 29);
            this.cbAddComeFrom.Name = "cbAddComeFrom";
            this.cbAddComeFrom.Size = new System.Drawing.Size(107, 20);
            this.cbAddComeFrom.TabIndex = 0;
            this.cbAddComeFrom.Text = "结果加出处";
            this.cbAddComeFrom.UseVisualStyleBackColor = true;
            // 
            // cbCaseSensitive
            // 
            this.cbCaseSensitive.AutoSize = true;
            this.cbCaseSensitive.Checked = true;
            this.cbCaseSensitive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCaseSensitive.Location = new System.Drawing.Point(169, 57);
            this.cbCaseSensitive.Name = "cbCaseSensitive";
            this.cbCaseSensitive.Size = new System.Drawing.Size(107, 20);
            this.cbCaseSensitive.TabIndex = 0;
            this.cbCaseSensitive.Text = "大小写匹配";
            this.cbCaseSensitive.UseVisualStyleBackColor = true;
            this.cbCaseSensitive.CheckedChanged += new System.EventHandler(this.cbCaseSensitive_CheckedChanged);
            // 
            // cbSaveToTwoTxt
            // 
            this.cbSaveToTwoTxt.AutoSize = true;
            this.cbSaveToTwoTxt.Location = new System.Drawing.Point(15, 57);
            this.cbSaveToTwoTxt.Name = "cbSaveToTwoTxt";
            this.cbSaveToTwoTxt.Size = new System.Drawing.Size(155, 20);
            this.cbSaveToTwoTxt.TabIndex = 0;
            this.cbSaveToTwoTxt.Text = "保存在两个文本中";
            this.cbSaveToTwoTxt.UseVisualStyleBackColor = true;
            this.cbSaveToTwoTxt.CheckedChanged += new System.EventHandler(this.cbSaveToTwoTxt_CheckedChanged);
            // 
            // cbOnlyShowInBox
            // 
            this.cbOnlyShowInBox.AutoSize = true;
            this.cbOnlyShowInBox.Checked = true;
            this.cbOnlyShowInBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOnlyShowInBox.Location = new System.Drawing.Point(15, 29);
            this.cbOnlyShowInBox.Name = "cbOnlyShowInBox";
            this.cbOnlyShowInBox.Size = new System.Drawing.Size(155, 20);
            this.cbOnlyShowInBox.TabIndex = 0;
            this.cbOnlyShowInBox.Text = "只显示在文本框中";
            this.cbOnlyShowInBox.UseVisualStyleBackColor = true;
            this.cbOnlyShowInBox.CheckedChanged += new System.EventHandler(this.cbOnlyShowInBox_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.combEnco);
            this.groupBox4.Controls.Add(this.radsaveInTwo);
            this.groupBox4.Controls.Add(this.radsaveInOne);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.qzEn);
            this.groupBox4.Controls.Add(this.qzCh);
            this.groupBox4.Controls.Add(this.TLqz);
            this.groupBox4.Controls.Add(this.SLqz);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(4, 154);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(588, 96);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "选择加载语料方式";
            // 
            // combEnco
            // 
            this.combEnco.FormattingEnabled = true;
            this.combEnco.Items.AddRange(new object[] {
            "Default",
            "ASCII",
            "UTF-8",
            "Unicode",
            "GB2312",
            "UTF-32",
            "UTF-7",
            "BigEndianUnicode"});
            this.combEnco.Location = new System.Drawing.Point(300, 26);
            this.combEnco.Name = "combEnco";
            this.combEnco.Size = new System.Drawing.Size(152, 24);
            this.combEnco.TabIndex = 6;
            this.combEnco.Text = "Default";
            this.combEnco.SelectedIndexChanged += new System.EventHandler(this.combEnco_SelectedIndexChanged);
            // 
            // radsaveInTwo
            // 
            this.radsaveInTwo.AutoSize = true;
            this.radsaveInTwo.Location = new System.Drawing.Point(15, 62);
            this.radsaveInTwo.Name = "radsaveInTwo";
            this.radsaveInTwo.Size = new System.Drawing.Size(186, 20);
            this.radsaveInTwo.TabIndex = 5;
            this.radsaveInTwo.Text = "双语保存在两个文本中";
            this.radsaveInTwo.UseVisualStyleBackColor = true;
            // 
            // radsaveInOne
            // 
            this.radsaveInOne.AutoSize = true;
            this.radsaveInOne.Checked = true;
            this.radsaveInOne.Location = new System.Drawing.Point(15, 27);
            this.radsaveInOne.Name = "radsaveInOne";
            this.radsaveInOne.Size = new System.Drawing.Size(186, 20);
            this.radsaveInOne.TabIndex = 5;
            this.radsaveInOne.TabStop = true;
            this.radsaveInOne.Text = "双语保存在一个文本中";
            this.radsaveInOne.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(211, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "文本编码";
            // 
            // qzEn
            // 
            this.qzEn.Location = new System.Drawing.Point(454, 59);
            this.qzEn.Name = "qzEn";
            this.qzEn.Size = new System.Drawing.Size(68, 26);
            this.qzEn.TabIndex = 2;
            this.qzEn.Text = "t-";
            // 
            // qzCh
            // 
            this.qzCh.Location = new System.Drawing.Point(289, 59);
            this.qzCh.Name = "qzCh";
            this.qzCh.Size = new System.Drawing.Size(68, 26);
            this.qzCh.TabIndex = 2;
            this.qzCh.Text = "s-";
            // 
            // TLqz
            // 
            this.TLqz.AutoSize = true;
            this.TLqz.Location = new System.Drawing.Point(379, 64);
            this.TLqz.Name = "TLqz";
            this.TLqz.Size = new System.Drawing.Size(72, 16);
            this.TLqz.TabIndex = 1;
            this.TLqz.Text = "译著前缀";
            // 
            // SLqz
            // 
            this.SLqz.AutoSize = true;
            this.SLqz.Location = new System.Drawing.Point(219, 64);
            this.SLqz.Name = "SLqz";
            this.SLqz.Size = new System.Drawing.Size(72, 16);
            this.SLqz.TabIndex = 1;
            this.SLqz.Text = "原著前缀";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.btnSelSave);
            this.groupBox3.Controls.Add(this.btnSelSource);
            this.groupBox3.Controls.Add(this.txtSavePath);
            this.groupBox3.Controls.Add(this.txtSourcePath);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(4, 4);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(588, 149);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选择源文本目录及保存目录";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 97);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "保存到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "源文本目录 ";
            // 
            // btnSelSave
            // 
            this.btnSelSave.Location = new System.Drawing.Point(495, 87);
            this.btnSelSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelSave.Name = "btnSelSave";
            this.btnSelSave.Size = new System.Drawing.Size(77, 34);
            this.btnSelSave.TabIndex = 1;
            this.btnSelSave.Text = "选择";
            this.btnSelSave.UseVisualStyleBackColor = true;
            this.btnSelSave.Click += new System.EventHandler(this.btnSelSave_Click);
            // 
            // btnSelSource
            // 
            this.btnSelSource.Location = new System.Drawing.Point(495, 35);
            this.btnSelSource.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelSource.Name = "btnSelSource";
            this.btnSelSource.Size = new System.Drawing.Size(77, 33);
            this.btnSelSource.TabIndex = 1;
            this.btnSelSource.Text = "选择";
            this.btnSelSource.UseVisualStyleBackColor = true;
            this.btnSelSource.Click += new System.EventHandler(this.btnSelSource_Click);
            // 
            // txtSavePath
            // 
            this.txtSavePath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSavePath.Location = new System.Drawing.Point(112, 83);
            this.txtSavePath.Margin = new System.Windows.Forms.Padding(4);
            this.txtSavePath.Multiline = true;
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSavePath.Size = new System.Drawing.Size(374, 53);
            this.txtSavePath.TabIndex = 0;
            // 
            // txtSourcePath
            // 
            this.txtSourcePath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSourcePath.Location = new System.Drawing.Point(112, 26);
            this.txtSourcePath.Margin = new System.Windows.Forms.Padding(4);
            this.txtSourcePath.Multiline = true;
            this.txtSourcePath.Name = "txtSourcePath";
            this.txtSourcePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSourcePath.Size = new System.Drawing.Size(374, 53);
            this.txtSourcePath.TabIndex = 0;
            this.txtSourcePath.TextChanged += new System.EventHandler(this.txtSourcePath_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(992, 560);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "检索提取";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.webBrowser1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(4, 140);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(984, 416);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(4, 23);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(976, 389);
            this.webBrowser1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(984, 136);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.tbStopEn);
            this.groupBox11.Controls.Add(this.tbStopCh);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox11.Location = new System.Drawing.Point(650, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(330, 114);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "在检索结果中排除（左边中文右边英文）";
            // 
            // tbStopEn
            // 
            this.tbStopEn.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbStopEn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbStopEn.Location = new System.Drawing.Point(171, 17);
            this.tbStopEn.Margin = new System.Windows.Forms.Padding(4);
            this.tbStopEn.Multiline = true;
            this.tbStopEn.Name = "tbStopEn";
            this.tbStopEn.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbStopEn.Size = new System.Drawing.Size(156, 94);
            this.tbStopEn.TabIndex = 11;
            this.tbStopEn.WordWrap = false;
            this.tbStopEn.TextChanged += new System.EventHandler(this.tbStopEn_TextChanged);
            this.tbStopEn.DoubleClick += new System.EventHandler(this.tbStopEn_DoubleClick);
            // 
            // tbStopCh
            // 
            this.tbStopCh.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbStopCh.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbStopCh.Location = new System.Drawing.Point(3, 17);
            this.tbStopCh.Margin = new System.Windows.Forms.Padding(4);
            this.tbStopCh.Multiline = true;
            this.tbStopCh.Name = "tbStopCh";
            this.tbStopCh.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbStopCh.Size = new System.Drawing.Size(156, 94);
            this.tbStopCh.TabIndex = 10;
            this.tbStopCh.WordWrap = false;
            this.tbStopCh.TextChanged += new System.EventHandler(this.tbStopCh_TextChanged);
            this.tbStopCh.DoubleClick += new System.EventHandler(this.tbStopCh_DoubleClick);
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.btnSave);
            this.groupBox10.Controls.Add(this.radioButton5);
            this.groupBox10.Controls.Add(this.radioButton4);
            this.groupBox10.Controls.Add(this.radioButton3);
            this.groupBox10.Controls.Add(this.radioButton2);
            this.groupBox10.Controls.Add(this.radioButton1);
            this.groupBox10.Controls.Add(this.btnView);
            this.groupBox10.Controls.Add(this.combEnOrCh);
            this.groupBox10.Controls.Add(this.tbnum);
            this.groupBox10.Controls.Add(this.multilabel14);
            this.groupBox10.Controls.Add(this.multilabel15);
            this.groupBox10.Controls.Add(this.btnOneToOne);
            this.groupBox10.Controls.Add(this.keywordEn);
            this.groupBox10.Controls.Add(this.keywordCh);
            this.groupBox10.Location = new System.Drawing.Point(4, 17);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(640, 110);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "输入关键词并检索";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(545, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 33);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存结果";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(482, 85);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(83, 16);
            this.radioButton5.TabIndex = 13;
            this.radioButton5.Text = "英语右排序";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(358, 85);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(83, 16);
            this.radioButton4.TabIndex = 13;
            this.radioButton4.Text = "英语左排序";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(234, 85);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(83, 16);
            this.radioButton3.TabIndex = 13;
            this.radioButton3.Text = "汉语右排序";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(110, 85);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(83, 16);
            this.radioButton2.TabIndex = 13;
            this.radioButton2.Text = "汉语左排序";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(18, 85);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "不排序";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(545, 15);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(88, 35);
            this.btnView.TabIndex = 14;
            this.btnView.Text = "查看出处";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // combEnOrCh
            // 
            this.combEnOrCh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combEnOrCh.FormattingEnabled = true;
            this.combEnOrCh.Items.AddRange(new object[] {
            "SL",
            "TL"});
            this.combEnOrCh.Location = new System.Drawing.Point(478, 52);
            this.combEnOrCh.Name = "combEnOrCh";
            this.combEnOrCh.Size = new System.Drawing.Size(60, 24);
            this.combEnOrCh.TabIndex = 1;
            this.combEnOrCh.Text = "SL";
            // 
            // tbnum
            // 
            this.tbnum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbnum.Location = new System.Drawing.Point(479, 20);
            this.tbnum.Name = "tbnum";
            this.tbnum.Size = new System.Drawing.Size(60, 26);
            this.tbnum.TabIndex = 0;
            this.tbnum.TextChanged += new System.EventHandler(this.tbnum_TextChanged);
            // 
            // multilabel14
            // 
            this.multilabel14.AutoSize = true;
            this.multilabel14.Location = new System.Drawing.Point(12, 57);
            this.multilabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.multilabel14.Name = "multilabel14";
            this.multilabel14.Size = new System.Drawing.Size(88, 16);
            this.multilabel14.TabIndex = 11;
            this.multilabel14.Text = "译文关键词";
            // 
            // multilabel15
            // 
            this.multilabel15.AutoSize = true;
            this.multilabel15.Location = new System.Drawing.Point(12, 25);
            this.multilabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.multilabel15.Name = "multilabel15";
            this.multilabel15.Size = new System.Drawing.Size(88, 16);
            this.multilabel15.TabIndex = 12;
            this.multilabel15.Text = "原文关键词";
            // 
            // btnOneToOne
            // 
            this.btnOneToOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOneToOne.Location = new System.Drawing.Point(378, 15);
            this.btnOneToOne.Margin = new System.Windows.Forms.Padding(4);
            this.btnOneToOne.Name = "btnOneToOne";
            this.btnOneToOne.Size = new System.Drawing.Size(97, 64);
            this.btnOneToOne.TabIndex = 10;
            this.btnOneToOne.Text = "检索";
            this.btnOneToOne.UseVisualStyleBackColor = true;
            this.btnOneToOne.Click += new System.EventHandler(this.btnOneToOne_Click);
            // 
            // keywordEn
            // 
            this.keywordEn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.keywordEn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keywordEn.Location = new System.Drawing.Point(116, 52);
            this.keywordEn.Margin = new System.Windows.Forms.Padding(4);
            this.keywordEn.Name = "keywordEn";
            this.keywordEn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.keywordEn.Size = new System.Drawing.Size(255, 26);
            this.keywordEn.TabIndex = 8;
            this.keywordEn.TextChanged += new System.EventHandler(this.keywordEn_TextChanged);
            // 
            // keywordCh
            // 
            this.keywordCh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.keywordCh.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keywordCh.Location = new System.Drawing.Point(116, 21);
            this.keywordCh.Margin = new System.Windows.Forms.Padding(4);
            this.keywordCh.Name = "keywordCh";
            this.keywordCh.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.keywordCh.Size = new System.Drawing.Size(255, 26);
            this.keywordCh.TabIndex = 9;
            this.keywordCh.TextChanged += new System.EventHandler(this.keywordCh_TextChanged);
            // 
            // frmForeignLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 590);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmForeignLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alphabetic languages bilingual search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmForeignLanguage_FormClosing);
            this.Load += new System.EventHandler(this.frmForeignLanguage_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// Holds the names picked for partial mode. They are names, not paths.
        /// </summary>
        private System.Windows.Forms.ListBox listPath;
        private System.Windows.Forms.GroupBox groupBox8;
        /// <summary>
        /// Offers every cached name in partial mode; selecting one adds it to listPath.
        /// </summary>
        private System.Windows.Forms.ComboBox combTxtPath;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// This letter set goes to getParaType to classify each file and to the search and view
        /// routines.
        /// </summary>
        private System.Windows.Forms.TextBox tbCharacter;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbAddComeFrom;
        private System.Windows.Forms.CheckBox cbCaseSensitive;
        private System.Windows.Forms.CheckBox cbSaveToTwoTxt;
        private System.Windows.Forms.CheckBox cbOnlyShowInBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radsaveInTwo;
        private System.Windows.Forms.RadioButton radsaveInOne;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The translation file-name prefix that getEnPath and replaceOne use to pair files.
        /// </summary>
        private System.Windows.Forms.TextBox qzEn;
        /// <summary>
        /// The source file-name prefix. delEnPath also filters the search range with it in two-file
        /// mode.
        /// </summary>
        private System.Windows.Forms.TextBox qzCh;
        private System.Windows.Forms.Label TLqz;
        private System.Windows.Forms.Label SLqz;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelSave;
        private System.Windows.Forms.Button btnSelSource;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.TextBox txtSourcePath;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Shows the rendered result HTML and is blanked when a search finds nothing.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox tbStopEn;
        private System.Windows.Forms.TextBox tbStopCh;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        /// <summary>
        /// "SL" makes btnView show the source side, and any other text shows the translation side.
        /// </summary>
        private System.Windows.Forms.ComboBox combEnOrCh;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// The 1-based hit number for btnView; non-numeric input is cleared as it is typed.
        /// </summary>
        private System.Windows.Forms.TextBox tbnum;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label multilabel14;
        private System.Windows.Forms.Label multilabel15;
        private System.Windows.Forms.Button btnOneToOne;
        private System.Windows.Forms.TextBox keywordEn;
        private System.Windows.Forms.TextBox keywordCh;
        /// <summary>
        /// This second letter set is passed only to the one-file search routines.
        /// </summary>
        private System.Windows.Forms.TextBox tbCharacterOther;
        private System.Windows.Forms.RadioButton cbKeyCenter;
        private System.Windows.Forms.RadioButton cbKeyLeftAndRight;
        private System.Windows.Forms.CheckBox cbnoBorder;
        private System.Windows.Forms.RadioButton cbSearchInPartial;
        private System.Windows.Forms.RadioButton cbSearchInAll;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Its text, not its index, decides the encoding in getEnco.
        /// </summary>
        private System.Windows.Forms.ComboBox combEnco;
        private System.Windows.Forms.Button btnDelAllTxt;
        private System.Windows.Forms.Button btnSelAllTxt;
        #endregion
    }
}
