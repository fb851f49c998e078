/*
 * Provides the window for searching bilingual Chinese–English text files and showing the matching
 * aligned lines as HTML. The user picks a source folder, an optional subset of files, keywords for
 * either or both languages, stop words, an encoding and a sort order. btnOneToOne_Click rescans
 * the folder into sourcePathList, runs a search on each file in range, and collects the hits in
 * TotalSearchresult. It then sorts them by sortType, renders them in one of three layouts, and
 * saves them unless only on-screen display is chosen. btnView_Click and btnSave_Click work only on
 * the results and file list left by the most recent search, so a search must run before either of
 * them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BelbeRia
{
    /// <summary>
    /// 英汉双语检索：汉语按字符串匹配，英语按tbCharacter中的字母整词匹配
    /// </summary>
    public partial class FrmCh_En : Form
    {
        //父窗体传入
        public FrmMain FM1 = null;

        public List<string> sourcePathList = new List<string>();       //在源文本目录下筛选出的所有.txt文件的路径（与combTxtPath的item一一对应）
        public List<string> needSearchNameList = new List<string>();   //ListBox里面所有要检索的名字
        public List<string> pathNameList = new List<string>();         //组合框中的名字
        public List<string> CHstoplist = new List<string>();            //中文停用词
        public List<string> ENstoplist = new List<string>();            //英语停用词
        /// <summary>
        /// True means case is ignored; cbCaseSensitive_CheckedChanged keeps it the inverse of that
        /// checkbox.
        /// </summary>
        public bool isIgnorantCase = false;       //默认在检索起始窗体中大小写敏感
        /// <summary>
        /// 0 means no sort; 1 and 2 sort on the Chinese keyword's left or right context, and 3 and
        /// 4 on the English keyword's, as the radio button handlers set it.
        /// </summary>
        public int sortType = 0;                     //默认不排序
        /// <summary>
        /// Each entry's resultIndex is a position in sourcePathList, so the list must not be
        /// rescanned between a search and a view or save of its results.
        /// </summary>
        public List<searchResult> TotalSearchresult = new List<searchResult>();//检索结果 
        /// <summary>
        /// The starting value is replaced from combEnco before stop files or texts are read.
        /// </summary>
        public Encoding myenco = Encoding.Default;

        public FrmCh_En(FrmMain frmMain)
        {
            InitializeComponent();
            // Kept so the closing handler can clear the main form's reference to this window.
            FM1 = frmMain;
        }

        //选择源文本目录
        private void btnSelSource_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = searchInfo.SourceDirectory;
            dlg.ShowNewFolderButton = false;
            // The dialog opens at the process's current directory and offers no button for
            // creating folders.
            dlg.SelectedPath = Directory.GetCurrentDirectory();
            if (dlg.ShowDialog() == DialogResult.OK)
                this.txtSourcePath.Text = dlg.SelectedPath;
        }

        //选择保存目录
        private void btnSelSave_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = searchInfo.SaveDirectory;
            dlg.ShowNewFolderButton = false;
            dlg.SelectedPath = Directory.GetCurrentDirectory();
            if (dlg.ShowDialog() == DialogResult.OK)
                this.txtSavePath.Text = dlg.SelectedPath;
        }

        private void btnSelAllTxt_Click(object sender, EventArgs e)
        {
            // Filling listPath with every file name only makes sense in partial-search mode; when
            // searching everything, the user is told to change the search scope instead.
            if (!cbSearchInAll.Checked)
            {
                this.listPath.Items.Clear();
                this.listPath.Items.AddRange(pathNameList.ToArray());
            }
            else
                MessageBox.Show(searchInfo.ScaleSet, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDelAllTxt_Click(object sender, EventArgs e)
        {
            // Checking the box raises its CheckedChanged event, and cbSearchInAll_CheckedChanged
            // answers a checked box by emptying both combTxtPath and listPath.
            cbSearchInAll.Checked = true;
        }

        //选中的文本加入ListBox，不重复
        private void combTxtPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Contains compares the selected item itself, so choosing a name already in the list
            // adds nothing.
            if (!this.listPath.Items.Contains(this.combTxtPath.SelectedItem))
                this.listPath.Items.Add(this.combTxtPath.SelectedItem);
        }

        //ListBox中双击之后，删除
        private void listPath_DoubleClick(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the double-click lands on no item, and that case is
            // skipped.
            if (listPath.SelectedIndex >= 0)
                this.listPath.Items.RemoveAt(listPath.SelectedIndex);
        }

        #region 排序
        //不排序
        private void radioButton1_Click(object sender, EventArgs e)
        {
            this.sortType = 0;
        }

        //汉语左排序
        private void radioButton2_Click(object sender, EventArgs e)
        {
            setSortType(radioButton2, keywordCh, searchInfo.ChkeywordsEmpty, 1);
        }

        //汉语右排序
        private void radioButton3_Click(object sender, EventArgs e)
        {
            setSortType(radioButton3, keywordCh, searchInfo.ChkeywordsEmpty, 2);
        }

        //英语左排序
        private void radioButton4_Click(object sender, EventArgs e)
        {
            setSortType(radioButton4, keywordEn, searchInfo.EnkeywordsEmpty, 3);
        }

        //英语右排序
        private void radioButton5_Click(object sender, EventArgs e)
        {
            setSortType(radioButton5, keywordEn, searchInfo.EnkeywordsEmpty, 4);
        }

        //按关键词的上下文排序，该侧没有关键词时回到不排序
        private void setSortType(RadioButton rb, TextBox keyword, string erro, int type)
        {
            // A keyword box holding only spaces counts as empty, because searching trims the
            // keywords the same way.
            if (keyword.Text.Trim() == "")
            {
                rb.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(erro, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                this.sortType = type;
        }

        private void keywordCh_TextChanged(object sender, EventArgs e)
        {
            // Clearing the Chinese keywords drops back to no sort only when the current sort uses
            // the Chinese context; an English sort is left alone.
            if (keywordCh.Text.Trim() == "" && (this.sortType == 1 || this.sortType == 2))
            {
                radioButton2.Checked = false;
                radioButton3.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
            }
        }

        private void keywordEn_TextChanged(object sender, EventArgs e)
        {
            // The same reset for the English side, which applies only to sort types 3 and 4.
            if (keywordEn.Text.Trim() == "" && (this.sortType == 3 || this.sortType == 4))
            {
                radioButton4.Checked = false;
                radioButton5.Checked = false;
                radioButton1.Checked = true;
                this.sortType = 0;
            }
        }
        #endregion

        #region 得到停用词
        private void tbStopCh_TextChanged(object sender, EventArgs e)
        {
            getStopList(tbStopCh, CHstoplist);
        }

        private void tbStopEn_TextChanged(object sender, EventArgs e)
        {
            getStopList(tbStopEn, ENstoplist);
        }

        //每行一个停用词，空行不要
        private void getStopList(TextBox tb, List<string> stoplist)
        {
            // The list is rebuilt from scratch on every edit, so it always mirrors the box. For
            // example, the lines "  the ", "" and "of" give ["the", "of"]; duplicate lines are
            // kept.
            stoplist.Clear();
            foreach (string item in tb.Lines)
            {
                if (item.Trim().Length > 0)
                    stoplist.Add(item.Trim());
            }
        }

        private void tbStopCh_DoubleClick(object sender, EventArgs e)
        {
            loadStopFile(tbStopCh);
        }

        private void tbStopEn_DoubleClick(object sender, EventArgs e)
        {
            loadStopFile(tbStopEn);
        }

        //从文件加载停用词，赋给Lines后由TextChanged生成停用词表
        private void loadStopFile(TextBox tb)
        {
            // The encoding is read again from combEnco so the stop file is decoded with the
            // current choice.
            this.myenco = baseFun.getEnco(this.combEnco);
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = searchInfo.TextFile;
            ofd.Title = searchInfo.stopwordDirectory;
            if (ofd.ShowDialog() == DialogResult.OK)
                path = ofd.FileName;
            // A cancelled dialog leaves path empty, which File.Exists rejects, so a cancel and a
            // missing file both end in the same message.
            if (!File.Exists(path))
                MessageBox.Show(searchInfo.stoplist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                tb.Lines = File.ReadAllLines(path, this.myenco);
        }
        #endregion

        private void cbCaseSensitive_CheckedChanged(object sender, EventArgs e)
        {
            this.isIgnorantCase = !cbCaseSensitive.Checked;
        }

        /// <summary>
        /// 根据中文文本路径和双语前缀，获取一段中文以及对应的英文
        /// </summary>
        /// <returns>成功返回True并在_chlines和_enlines中存储相应的文本列表，否则返回False</returns>
        private bool getChEnLines(string chPath, ref List<string> _chlines, ref List<string> _enlines, ref string erro)
        {
            // Lines are appended to whatever the lists already hold, so callers pass new, empty
            // lists. Any read failure, including a missing English partner file, returns false
            // with the exception text in erro.
            try
            {
                _chlines.AddRange(File.ReadAllLines(chPath, myenco));
                // The English file's path is derived from the Chinese path and the two prefix
                // boxes.
                _enlines.AddRange(File.ReadAllLines(baseFun.getEnPath(chPath, qzCh.Text.Trim(), qzEn.Text.Trim()), myenco));
            }
            catch (Exception ex)
            {
                erro = ex.ToString();
                return false;
            }
            // Equal line counts are accepted at once, without trimming.
            if (_chlines.Count == _enlines.Count)
                return true;
            //行数不等时去掉末尾的空行
            while (_chlines.Count > 0 && _chlines[_chlines.Count - 1].Trim().Length == 0)
                _chlines.RemoveAt(_chlines.Count - 1);
            // For example, a Chinese file of 10 lines ending in 2 blank lines and an English file
            // of 8 lines both become 8 after trimming, so the pair is accepted.
            while (_enlines.Count > 0 && _enlines[_enlines.Count - 1].Trim().Length == 0)
                _enlines.RemoveAt(_enlines.Count - 1);
            // Files that still differ in length, or that are empty after trimming, are reported as
            // not aligned, and the error names the Chinese file.
            if (_enlines.Count != _chlines.Count || _enlines.Count == 0)
            {
                erro = searchInfo.NotAligned + "\r\n" + chPath;
                return false;
            }
            return true;
        }

        //输入数字的时候判断其正确性
        private void tbnum_TextChanged(object sender, EventArgs e)
        {
            string strTemp = tbnum.Text.Trim();
            // Whatever is not a number is wiped. Clearing the box raises this handler again, and
            // the empty text then passes the length check.
            if (strTemp.Length > 0 && !baseFun.isnum(strTemp))
            {
                MessageBox.Show(searchInfo.enternumber, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.tbnum.Text = "";
            }
        }

        /// <summary>
        /// 查看第N条结果所在的整个原文（SL）或译文（TL）
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            string strNum = tbnum.Text.Trim();
            // An empty sourcePathList means no folder has been scanned yet, so no result can point
            // to a file.
            if (sourcePathList.Count == 0)
            {
                MessageBox.Show(searchInfo.view, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!baseFun.isnum(strNum))
            {
                MessageBox.Show(searchInfo.enternumber, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int showNum = int.Parse(strNum);
            // The number is 1-based: an input of 1 shows the file of TotalSearchresult[0], and
            // anything above Count is refused.
            if (showNum <= 0 || showNum > this.TotalSearchresult.Count)
            {
                MessageBox.Show(searchInfo.number, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the exact text "SL" selects the source side; any other value selects the
            // translation.
            bool isSL = combEnOrCh.Text.Trim() == "SL";
            // The keywords of the chosen side are needed to highlight the full text, so an empty
            // side stops here.
            string KeyWords = isSL ? keywordCh.Text.Trim() : keywordEn.Text.Trim();
            if (KeyWords.Length == 0)
            {
                MessageBox.Show(isSL ? searchInfo.ChkeywordsEmpty : searchInfo.EnkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string sourpath = sourcePathList[TotalSearchresult[showNum - 1].resultIndex];
            // In one-file mode both sides share a single file, so the path is changed only when
            // the pair is stored as two texts.
            if (!isSL && radsaveInTwo.Checked)     //两个文本保存时译文路径由前缀替换得到
                sourpath = baseFun.getEnPath(sourpath, qzCh.Text.Trim(), qzEn.Text.Trim());
            if (!File.Exists(sourpath))
            {
                MessageBox.Show(sourpath + searchInfo.NotExist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each keyword match is wrapped in this HTML font tag, which makes it large and red in
            // the page.
            string highWords = "<font color = \"red\" size = \"5\">" + KeyWords + "</font>";
            //英文按整词高亮，中文按字符串
            string oneShowResult = new saveResult().splitLinesToTable(File.ReadAllLines(sourpath, this.myenco), KeyWords, highWords, isSL ? "" : tbCharacter.Text.Trim());
            // An empty table string is treated as a failure to build the page.
            if (oneShowResult == "")
            {
                MessageBox.Show(searchInfo.ViewError, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmShow myform = new frmShow();
            // ShowDialog blocks until the viewer closes, and the form is then disposed.
            myform.webBrowser1.DocumentText = oneShowResult;
            myform.ShowDialog();
            myform.Close();
            myform.Dispose();
        }

        /// <summary>
        /// 检索
        /// </summary>
        private void btnOneToOne_Click(object sender, EventArgs e)
        {
            #region 获取检索参数
            // The list of names to search is rebuilt from listPath on every search.
            needSearchNameList = new List<string>();
            foreach (object item in this.listPath.Items)
                needSearchNameList.Add(item.ToString());
            string _sourcePath = this.txtSourcePath.Text.Trim();
            string _savePath = this.txtSavePath.Text.Trim();
            // Both the save folder and the source folder must exist, even when results will only
            // be shown on screen.
            if (!(Directory.Exists(_savePath) && Directory.Exists(_sourcePath)))
            {
                MessageBox.Show(searchInfo.DirectoryErrorSaveAndSour, searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Each search rescans the source folder, refreshing sourcePathList and pathNameList
            // before the search range is taken from them.
            if (!getFilePath(_sourcePath))
            {
                MessageBox.Show(searchInfo.NoTXT, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //如果勾选了指定检索范围
            List<string> searchRange = sourcePathList;
            // A partial search narrows the range to the files whose names are in listPath.
            // Otherwise searchRange is the same list object as sourcePathList.
            if (!this.cbSearchInAll.Checked)
                searchRange = baseFun.getNeedSearchFilePath(sourcePathList, pathNameList, needSearchNameList);

            string _keywordsCh = keywordCh.Text.Trim();
            string _keywordsEn = keywordEn.Text.Trim();
            if (_keywordsCh.Length == 0 && _keywordsEn.Length == 0)
            {
                MessageBox.Show(searchInfo.KeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.myenco = baseFun.getEnco(this.combEnco);
            string strCharacter = tbCharacter.Text.Trim();     //获取包含英语中所有字母
            List<searchResult> searchR = new List<searchResult>();
            // Earlier results are cleared here, so view and save always act on the latest search.
            this.TotalSearchresult.Clear();     //每次检索前把全局的检索结果进行清空
            int totalChNum = 0;                  //总共检索出多少个中文关键词
            int totalEnNum = 0;                  //总共检索出多少个英文关键词
            #endregion

            searchFunc mysearch = new searchFunc();
            if (!radsaveInOne.Checked)          //双语保存在两个文本中的情况，只检索原文
                searchRange = baseFun.delEnPath(searchRange, qzCh.Text.Trim());
            for (int sourIndex = 0; sourIndex < searchRange.Count; sourIndex++)
            {
                int chNum = 0;                       //当前文本检索出多少个中文关键词
                int enNum = 0;                       //当前文本检索出多少个英文关键词
                bool isDetectionAlign = true;        //当前文本是否对齐
                //结果记下文本在sourcePathList中的下标，查看出处和保存出处都用它
                int fileIndex = sourcePathList.IndexOf(searchRange[sourIndex]);
                // This starts as the file path, which is the message shown when a one-file search
                // reports misalignment; getChEnLines overwrites it with a more detailed error.
                string ErrorMessage = searchRange[sourIndex];
                if (radsaveInOne.Checked)    //若是双语保存在一个文本中
                {
                    string[] allStr = File.ReadAllLines(searchRange[sourIndex], myenco);
                    // The value computed from the file's lines and the letter set is passed to the
                    // search unchanged as its option argument.
                    int option = baseFun.getParaType(allStr, strCharacter);
                    if (this.isIgnorantCase)
                        searchR = mysearch.searchInOneTxtIgnoreCase(_keywordsCh, _keywordsEn, allStr, option, CHstoplist, ENstoplist,
                            fileIndex, strCharacter, ref chNum, ref enNum, ref isDetectionAlign);
                    else
                        searchR = mysearch.searchInOneTxt(_keywordsCh, _keywordsEn, allStr, option, CHstoplist, ENstoplist,
                            fileIndex, strCharacter, ref chNum, ref enNum, ref isDetectionAlign);
                }
                else
                {
                    List<string> myCHlines = new List<string>();
                    List<string> myENlines = new List<string>();
                    // A failed read or a line-count mismatch skips the search entirely for this
                    // file, leaving chNum and enNum at zero.
                    isDetectionAlign = getChEnLines(searchRange[sourIndex], ref myCHlines, ref myENlines, ref ErrorMessage);
                    if (isDetectionAlign)
                    {
                        if (this.isIgnorantCase)
                            searchR = mysearch.searchInTwoTxtIgnoreCase(_keywordsCh, _keywordsEn, myCHlines, myENlines, CHstoplist, ENstoplist,
                                fileIndex, strCharacter, ref chNum, ref enNum, ref isDetectionAlign);
                        else
                            searchR = mysearch.searchInTwoTxt(_keywordsCh, _keywordsEn, myCHlines, myENlines, CHstoplist, ENstoplist,
                                fileIndex, strCharacter, ref chNum, ref enNum, ref isDetectionAlign);
                    }
                }
                //没有对齐的文本：确定则跳过该文本，取消则停止检索
                if (!isDetectionAlign)
                {
                    // Cancel ends the search at once, so results collected so far stay in
                    // TotalSearchresult but are not sorted, shown or saved.
                    if (MessageBox.Show(ErrorMessage + "\r\n" + searchInfo.NotAlignedSkip, searchInfo.Info,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                    continue;
                }
                // Per-file hits and counts are added up only for files that passed the alignment
                // check.
                TotalSearchresult.AddRange(searchR);
                totalChNum += chNum;
                totalEnNum += enNum;
            }

            if (TotalSearchresult.Count == 0)
            {
                MessageBox.Show(searchInfo.NotFound, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The browser is emptied so that an older result page is not left showing after an
                // empty search.
                this.webBrowser1.DocumentText = "";
                return;
            }
            //对所有检索到了的结果排序
            saveResult myresult = new saveResult();
            // The sort uses the sortType chosen by the radio buttons (0 to 4), and the sorted list
            // replaces TotalSearchresult, so later views number results in this order.
            TotalSearchresult = myresult.getResultSort(TotalSearchresult, sortType);
            string htmlResult = "";
            // The centred keyword layout takes priority when both layout boxes are checked; with
            // neither checked, the plain layout is used.
            if (cbKeyCenter.Checked)
                htmlResult = myresult.getResult_keyword_center(TotalSearchresult, totalEnNum, totalChNum, cbnoBorder.Checked);
            else if (cbKeyLeftAndRight.Checked)
                htmlResult = myresult.getResult_keyword_center_leftAndRightTable(TotalSearchresult, totalEnNum, totalChNum);
            else
                htmlResult = myresult.getResult(TotalSearchresult, totalEnNum, totalChNum);
            //保存检索结果
            if (!cbOnlyShowInBox.Checked)
                saveResults(_savePath);
            webBrowser1.DocumentText = htmlResult; //将检索结果显示
        }

        private bool saveResults(string savePath)
        {
            // The inverse of cbSaveToTwoTxt is passed, so a checked box gives false for that
            // argument. sourcePathList and the prefixes let the results be tied back to their
            // files.
            return new saveResult().SaveResult(TotalSearchresult, savePath, this.myenco, !cbSaveToTwoTxt.Checked,
                this.sourcePathList, this.qzCh.Text.Trim(), this.qzEn.Text.Trim(), cbAddComeFrom.Checked);
        }

        //获取路径下所有文本
        private bool getFilePath(string strPath)
        {
            // Subfolders are searched as well. When nothing is found, the method returns before
            // clearing anything, so the old lists remain.
            string[] strFiless = Directory.GetFiles(strPath, "*.txt", SearchOption.AllDirectories);
            if (strFiless.Length == 0)
                return false;
            this.sourcePathList.Clear();
            this.sourcePathList.AddRange(strFiless);
            this.pathNameList = baseFun.getFileListName(strFiless);
            return true;
        }

        //保存结果
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (TotalSearchresult.Count == 0)
            {
                // TotalSearchresult is cleared at the start of each search, so an empty list means
                // no successful search yet.
                MessageBox.Show("Save after search please!", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (saveResults(this.txtSavePath.Text.Trim()))
                MessageBox.Show("Success!", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //关闭窗体，主窗体可以重新打开
        private void FrmCh_En_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the main form's reference lets it open a new instance of this window later.
            FM1.frmch_en = null;
        }

        //加载语言字体设置
        private void FrmCh_En_Load(object sender, EventArgs e)
        {
            string currentLanguage = Properties.Settings.Default.languageSetting;
            Font newFont;
            try
            {
                // The font name and size come from saved settings; an invalid pair throws and the
                // fallback is used instead.
                newFont = new Font(Properties.Settings.Default.fontName, Properties.Settings.Default.fontSize);
            }
            catch (Exception ex)
            {
                newFont = new Font("Tahoma", 9);
                MessageBox.Show(searchInfo.FontSettingError + "\r\n" + ex.ToString(), searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            foreach (Control ctrs in baseFun.getControls(this.tabControl1))
            {
                // Each control gets the shared font but keeps its own style, such as bold.
                ctrs.Font = new Font(newFont, ctrs.Font.Style);
                string text = languageSetting.returnFaceName(ctrs.Name, currentLanguage);
                // The string "menuErro" is returned when there is no caption, and the control's
                // current text is kept in that case.
                if (text != "menuErro")
                    ctrs.Text = text;
            }
        }

        //切换检索库
        private void cbSearchInAll_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to searching everything drops the per-file selection.
            if (this.cbSearchInAll.Checked)
            {
                this.combTxtPath.Items.Clear();
                this.listPath.Items.Clear();
                return;
            }
            //部分检索：在combTxtPath上加载目录中所有可用的文本
            string dirPath = this.txtSourcePath.Text.Trim();
            if (dirPath.Length == 0 || !Directory.Exists(dirPath))
            {
                // Without a valid folder, the code goes back to searching everything; this raises
                // the handler again, which takes the branch that clears the lists.
                this.cbSearchInAll.Checked = true;
                MessageBox.Show(searchInfo.DirectoryError, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.combTxtPath.Items.Clear();
            // The folder is rescanned only when pathNameList is empty. txtSourcePath_TextChanged
            // clears that list, so a new folder always forces a fresh scan.
            if (this.pathNameList.Count == 0 && !getFilePath(dirPath))
            {
                MessageBox.Show(searchInfo.NoTXT, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.combTxtPath.Items.AddRange(pathNameList.ToArray());
        }

        //切换源文本目录
        private void txtSourcePath_TextChanged(object sender, EventArgs e)
        {
            // Any change to the path cancels the per-file selection and forgets the scanned names,
            // because they belong to the old folder.
            this.cbSearchInAll.Checked = true;//只要发生改变，就重新切换属性
            this.pathNameList.Clear();
        }

        //改变控件的编码
        private void combEnco_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.myenco = baseFun.getEnco(this.combEnco); //改变编码
        }

        private void groupBox5_DoubleClick(object sender, EventArgs e)
        {
            // Unchecking both layout boxes makes the next search use the plain getResult layout.
            if (this.cbKeyLeftAndRight.Checked || this.cbKeyCenter.Checked)
            {
                this.cbKeyLeftAndRight.Checked = false;
                this.cbKeyCenter.Checked = false;
                MessageBox.Show("Keywords align center has been canceled!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //只显示和保存到两个文本互斥
        private void cbOnlyShowInBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other box raises its handler too, but that handler acts only on a
            // checked box, so the two never loop.
            if (cbOnlyShowInBox.Checked)
                cbSaveToTwoTxt.Checked = false;
        }

        private void cbSaveToTwoTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSaveToTwoTxt.Checked)
                cbOnlyShowInBox.Checked = false;
        }

        //KWIC整句和无边框互斥
        private void cbKeyLeftAndRight_CheckedChanged(object sender, EventArgs e)
        {
            // The whole-sentence keyword layout and the borderless option exclude each other in
            // the same way.
            if (cbKeyLeftAndRight.Checked)
                this.cbnoBorder.Checked = false;
        }

        private void cbnoBorder_CheckedChanged(object sender, EventArgs e)
        {
            if (cbnoBorder.Checked)
                this.cbKeyLeftAndRight.Checked = false;
        }
    }
}
