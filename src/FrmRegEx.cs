/*
 * Runs regular-expression keyword searches over every .txt file under a source folder, or over the
 * subset the user picked by name. Each file holds either both languages (one-file mode) or one
 * side of a pair whose paths differ by the prefixes in qzCh and qzEn. btnOneToOne_Click rescans
 * the folder and validates both patterns. It then reads each file with the encoding chosen in
 * combEnco and passes the lines, stop-word lists and case flag to searchFunc. The hits collect in
 * TotalSearchresult, which saveResult sorts by sortType, renders to HTML and can save. btnView and
 * btnSave work on the results of the last search, and every hit stores an index into
 * sourcePathList.
 */
namespace BelbeRia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class FrmRegEx : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Full paths of the .txt files found by the last recursive scan. Search hits store their
        /// file as an index into this list, and btnView looks that index up again, so the list must
        /// not be rebuilt between a search and viewing its hits.
        /// </summary>
        public List<string> sourcePathList = new List<string>();
        /// <summary>
        /// Names copied from listPath at the start of each search. In partial mode they choose
        /// which files of sourcePathList are searched.
        /// </summary>
        public List<string> needSearchNameList = new List<string>();
        /// <summary>
        /// Names built by baseFun.getFileListName from the same scan as sourcePathList. They fill
        /// combTxtPath and listPath. When this list is empty, cbSearchInAll_CheckedChanged rescans
        /// the folder instead of reusing it.
        /// </summary>
        public List<string> pathNameList = new List<string>();
        /// <summary>
        /// Source-side stop words, one trimmed non-empty line of tbStopCh per entry.
        /// tbStopCh_TextChanged rebuilds the list on every edit, and both search functions receive
        /// it.
        /// </summary>
        public List<string> CHstoplist = new List<string>();
        /// <summary>
        /// Translation-side stop words, built from tbStopEn the same way as CHstoplist.
        /// </summary>
        public List<string> ENstoplist = new List<string>();
        /// <summary>
        /// Set to true when cbCaseSensitive is unchecked and passed as-is to the search functions.
        /// </summary>
        public bool isIgnorantCase = false;
        /// <summary>
        /// Sort mode passed to getResultSort. The radio handlers set 0 for no sorting, 1 or 2
        /// (radioButton2/3, which need a source keyword) and 3 or 4 (radioButton4/5, which need a
        /// translation keyword).
        /// </summary>
        public int sortType = 0;
        /// <summary>
        /// Hits of the last search, in display order once sorted. The search clears it at the
        /// start, btnSave saves it, and btnView indexes it with the 1-based number typed in tbnum.
        /// </summary>
        public List<searchResult> TotalSearchresult = new List<searchResult>();
        /// <summary>
        /// Encoding for reading source and stop-word files and for saving results. getEnco
        /// refreshes it at the start of each search and before each stop-word load, and
        /// combEnco_SelectedIndexChanged refreshes it through baseFun.getEnco.
        /// </summary>
        public Encoding myenco = Encoding.Default;

        public FrmRegEx(FrmMain frmMain)
        {
            this.InitializeComponent();
            // Keeps the main form so FrmRegEx_FormClosing can clear its frmRegEx reference.
            this.FM3 = frmMain;
        }

        private void btnDelAllTxt_Click(object sender, EventArgs e)
        {
            // Only checks cbSearchInAll. That handler empties combTxtPath and listPath, which
            // drops the manual file selection.
            this.cbSearchInAll.Checked = true;
        }

        private void btnOneToOne_Click(object sender, EventArgs e)
        {
            // Read before getFilePath rebuilds the lists, so the picks from the previous partial
            // mode stay in force.
            this.needSearchNameList = this.getNeedSearchNameList();
            string strPath = this.txtSourcePath.Text.Trim();
            string savePath = this.txtSavePath.Text.Trim();
            // Both folders must exist even when cbOnlyShowInBox means nothing will be saved.
            if (!Directory.Exists(savePath) || !Directory.Exists(strPath))
            {
                MessageBox.Show(searchInfo.DirectoryErrorSaveAndSour, searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!this.getFilePath(strPath))
            {
                MessageBox.Show(searchInfo.NoTXT, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // getFilePath has just rescanned the folder, so sourcePathList and pathNameList
                // describe the current folder contents.
                List<string> needSearchFilePath = new List<string>();
                if (this.cbSearchInAll.Checked)
                {
                    needSearchFilePath = this.sourcePathList;
                }
                else
                {
                    needSearchFilePath = baseFun.getNeedSearchFilePath(this.sourcePathList, this.pathNameList, this.needSearchNameList);
                }
                string keyword1 = this.keywordCh.Text.Trim();
                string keyword2 = this.keywordEn.Text.Trim();
                // At least one pattern is required. Either side may be searched alone, with the
                // other keyword left empty.
                if ((keyword1.Length == 0) && (keyword2.Length == 0))
                {
                    MessageBox.Show(searchInfo.KeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (keyword1.Length != 0)
                    {
                        // A false return from isMatchError is treated as an invalid pattern, and
                        // the search stops before any file is read.
                        if (!baseFun.isMatchError(keyword1))
                        {
                            MessageBox.Show(searchInfo.regErro, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    if (keyword2.Length != 0)
                    {
                        if (!baseFun.isMatchError(keyword2))
                        {
                            MessageBox.Show(searchInfo.regErro, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // Read from combEnco again so the files are decoded with whatever is selected
                    // now.
                    this.myenco = this.getEnco();
                    int paraType = 0;
                    // tbCharacter and tbCharacterOther go to both search functions. In one-file
                    // mode, getParaType also uses tbCharacter.
                    string strCharacter = this.tbCharacter.Text.Trim();
                    string strCharacterOther = this.tbCharacterOther.Text.Trim();
                    List<searchResult> searchResults = new List<searchResult>();
                    // Hits are appended file by file. If the user presses Cancel on a misalignment
                    // prompt, the method returns with the earlier files' hits still in this list,
                    // unsorted and not rendered, and btnSave can still save them.
                    this.TotalSearchresult.Clear();
                    int totalResultENNum = 0;
                    int totalResultCHNum = 0;
                    int resultCHNum = 0;
                    int resultENNum = 0;
                    // Convention of the search calls: isAlignment comes back false when a file pair
                    // is not aligned. It and the per-file counters are reset after every file so
                    // totals add only that file's hits.
                    bool isAlignment = true;
                    // One searchFunc instance serves every file of this run.
                    searchFunc func = new searchFunc();
                    if (this.radsaveInOne.Checked)
                    {
                        // One-file mode: each file holds both languages. getParaType decides the
                        // layout from the lines and the source alphabet. The file's index in
                        // sourcePathList is stored as the result's file index.
                        for (int i = 0; i < needSearchFilePath.Count; i++)
                        {
                            string[] lines = File.ReadAllLines(needSearchFilePath[i], this.myenco);
                            paraType = baseFun.getParaType(lines, strCharacter);
                            // IndexOf gives the position of this path in sourcePathList. The path
                            // always comes from that list, so it is found, and btnView later uses
                            // that position to reopen the file.
                            searchResults = func.searchInOneTxtRegEx(keyword1, keyword2, lines, paraType, this.CHstoplist, this.ENstoplist, this.isIgnorantCase, this.sourcePathList.IndexOf(needSearchFilePath[i]), strCharacter, strCharacterOther, ref resultENNum, ref resultCHNum, ref isAlignment);
                            // OK skips this file. Its searchResults are discarded and only
                            // isAlignment is reset before the next file.
                            if (!isAlignment)
                            {
                                if (MessageBox.Show(needSearchFilePath[i] + "\r\n" + searchInfo.NotAlignedSkip, searchInfo.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                                {
                                    return;
                                }
                                isAlignment = true;
                            }
                            else
                            {
                                // Counts are added only together with a non-empty result list, so
                                // the totals match the hits in TotalSearchresult.
                                if (searchResults.Count > 0)
                                {
                                    this.TotalSearchresult.AddRange(searchResults);
                                    totalResultENNum += resultENNum;
                                    totalResultCHNum += resultCHNum;
                                }
                                isAlignment = true;
                                resultCHNum = 0;
                                resultENNum = 0;
                            }
                        }
                    }
                    else
                    {
                        // The list passes through baseFun.delEnPath with the source prefix. Each
                        // path that remains is treated as the source side of a pair, and
                        // getChEnLines derives its translation partner from it.
                        needSearchFilePath = baseFun.delEnPath(needSearchFilePath, this.qzCh.Text.Trim());
                        List<string> _chlines = new List<string>();
                        List<string> _enlines = new List<string>();
                        // getChEnLines fills this with either the exception text or the
                        // not-aligned message plus the source path, and it is shown in the skip
                        // prompt.
                        string erro = "";
                        for (int i = 0; i < needSearchFilePath.Count; i++)
                        {
                            // Both lists are reused for every pair and getChEnLines appends to
                            // them, so they must be emptied first or one pair's lines would run
                            // into the next.
                            _chlines.Clear();
                            _enlines.Clear();
                            isAlignment = this.getChEnLines(needSearchFilePath[i], ref _chlines, ref _enlines, ref erro);
                            if (!isAlignment)
                            {
                                // OK skips this pair and continues.
                                if (MessageBox.Show(erro + "\r\n" + searchInfo.NotAlignedSkip, searchInfo.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                                {
                                    return;
                                }
                                // A skipped pair contributes nothing, and isAlignment is
                                // overwritten by the next getChEnLines call.
                                continue;
                            }
                            // The stored index is that of the source path. btnView turns it into
                            // the translation path with replaceOne when the translation side is
                            // viewed.
                            searchResults = func.searchInTwoTxtRegEx(keyword1, keyword2, _chlines, _enlines, this.CHstoplist, this.ENstoplist, this.isIgnorantCase, this.sourcePathList.IndexOf(needSearchFilePath[i]), strCharacter, strCharacterOther, ref resultENNum, ref resultCHNum, ref isAlignment);
                            if (searchResults.Count > 0)
                            {
                                this.TotalSearchresult.AddRange(searchResults);
                                totalResultENNum += resultENNum;
                                totalResultCHNum += resultCHNum;
                            }
                            isAlignment = true;
                            resultCHNum = 0;
                            resultENNum = 0;
                        }
                    }
                    if (this.TotalSearchresult.Count == 0)
                    {
                        MessageBox.Show(searchInfo.NotFound, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Clearing the browser keeps the previous search's output from staying on
                        // screen after a search with no hits.
                        this.webBrowser1.DocumentText = "";
                    }
                    else
                    {
                        saveResult myresult = new saveResult();
                        // Sorting happens before rendering and saving, so the saved order and the
                        // numbers used by btnView match what the browser shows.
                        this.TotalSearchresult = myresult.getResultSort(this.TotalSearchresult, this.sortType);
                        bool noBorder = false;
                        // Only the keyword-center layout receives noBorder. The other two layouts
                        // are built without it.
                        if (this.cbnoBorder.Checked)
                        {
                            noBorder = true;
                        }
                        string html = "";
                        // cbKeyCenter wins over cbKeyLeftAndRight when both are checked.
                        // Double-clicking groupBox5 unchecks both and returns to the plain
                        // getResult layout.
                        if (this.cbKeyCenter.Checked)
                        {
                            html = myresult.getResult_keyword_center(this.TotalSearchresult, totalResultCHNum, totalResultENNum, noBorder);
                        }
                        else if (this.cbKeyLeftAndRight.Checked)
                        {
                            html = myresult.getResult_keyword_center_leftAndRightTable(this.TotalSearchresult, totalResultCHNum, totalResultENNum);
                        }
                        else
                        {
                            html = myresult.getResult(this.TotalSearchresult, totalResultCHNum, totalResultENNum);
                        }
                        // Saving runs after rendering but before the HTML is shown. An exception
                        // from SaveResult is not caught here, so the browser then keeps its old
                        // content.
                        if (!this.cbOnlyShowInBox.Checked)
                        {
                            bool isOneFile = true;
                            // cbSaveToTwoTxt and cbOnlyShowInBox uncheck each other through their
                            // handlers, so the two-file option is only seen when saving is
                            // allowed.
                            if (this.cbSaveToTwoTxt.Checked)
                            {
                                isOneFile = false;
                            }
                            bool comeFrom = false;
                            if (this.cbAddComeFrom.Checked)
                            {
                                comeFrom = true;
                            }
                            myresult.SaveResult(this.TotalSearchresult, savePath, this.myenco, isOneFile, this.sourcePathList, this.qzCh.Text.Trim(), this.qzEn.Text.Trim(), comeFrom);
                        }
                        // The HTML reaches the browser only after any save has finished.
                        this.webBrowser1.DocumentText = html;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves the last search's hits again, using the current checkbox states and save path.
            // Unlike the search, it does not check here that the save folder exists.
            if (this.TotalSearchresult.Count == 0)
            {
                MessageBox.Show("Save after search please!", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                saveResult myresult = new saveResult();
                string savePath = this.txtSavePath.Text.Trim();
                bool isOneFile = true;
                if (this.cbSaveToTwoTxt.Checked)
                {
                    isOneFile = false;
                }
                bool comeFrom = false;
                if (this.cbAddComeFrom.Checked)
                {
                    comeFrom = true;
                }
                try
                {
                    // myenco is whatever was last set, by the last search, a stop-word load or
                    // combEnco.
                    myresult.SaveResult(this.TotalSearchresult, savePath, this.myenco, isOneFile, this.sourcePathList, this.qzCh.Text.Trim(), this.qzEn.Text.Trim(), comeFrom);
                    MessageBox.Show("Success!", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exception)
                {
                    throw exception;
                }
            }
        }

        private void btnSelAllTxt_Click(object sender, EventArgs e)
        {
            // Adding all names only makes sense in partial mode, and pathNameList holds the names
            // from the last scan.
            if (this.cbSearchInAll.Checked)
            {
                MessageBox.Show(searchInfo.ScaleSet, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Clearing first means a repeated click does not list names twice.
                this.listPath.Items.Clear();
                this.listPath.Items.AddRange(this.pathNameList.ToArray());
            }
        }

        private void btnSelSave_Click(object sender, EventArgs e)
        {
            // The dialog starts in the process working directory and cannot create folders. The
            // chosen path is only copied to the text box.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = searchInfo.SaveDirectory;
            dialog.ShowNewFolderButton = false;
            dialog.SelectedPath = Directory.GetCurrentDirectory();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtSavePath.Text = dialog.SelectedPath;
            }
        }

        private void btnSelSource_Click(object sender, EventArgs e)
        {
            // Setting txtSourcePath.Text fires txtSourcePath_TextChanged, which forces
            // whole-collection mode and clears the cached names.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = searchInfo.SourceDirectory;
            dialog.ShowNewFolderButton = false;
            dialog.SelectedPath = Directory.GetCurrentDirectory();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtSourcePath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Opens the whole file behind one hit. splitLinesToTableRegEx turns it into a table using
        /// the pattern of the chosen side, and the table is shown in a modal frmShow window.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            string numText = this.tbnum.Text.Trim();
            saveResult myresult = new saveResult();
            searchFunc func = new searchFunc();
            // Taken from the checkbox directly. It has the same meaning as isIgnorantCase.
            bool ignoreCaseSensitive = false;
            if (!this.cbCaseSensitive.Checked)
            {
                ignoreCaseSensitive = true;
            }
            // An empty sourcePathList means no folder has been scanned yet, so there is nothing to
            // open.
            if (this.sourcePathList.Count == 0)
            {
                MessageBox.Show(searchInfo.view, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (!baseFun.isnum(numText))
            {
                MessageBox.Show(searchInfo.enternumber, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int index = int.Parse(numText);
                // tbnum is 1-based. With 3 hits, "3" passes and becomes index 2 after the
                // decrement below, while "0" or "4" is rejected.
                if ((index < 1) || (index > this.TotalSearchresult.Count))
                {
                    MessageBox.Show(searchInfo.number, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    string[] lines;
                    string keyword = "";
                    string pStrKeyword = "";
                    string pFilePath = "";
                    string pOut = "";
                    index--;
                    // Index 0 opens the stored source file with the source keyword. Any other
                    // index opens the translation side with the translation keyword.
                    // tabPage2_Enter resets the choice to 0.
                    if (this.combEnOrCh.SelectedIndex == 0)
                    {
                        keyword = this.keywordCh.Text.Trim();
                        if (keyword.Length == 0)
                        {
                            MessageBox.Show(searchInfo.ChkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        pStrKeyword = "<font color = \"red\" size = \"5\">" + keyword + "</font>";
                        // The index is looked up in the current sourcePathList, so it points at
                        // the right file only while that list is still the one the search used.
                        pFilePath = this.sourcePathList[this.TotalSearchresult[index].resultIndex];
                        if (!File.Exists(pFilePath))
                        {
                            MessageBox.Show(pFilePath + searchInfo.NotExist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        lines = File.ReadAllLines(pFilePath, this.myenco);
                        pOut = myresult.splitLinesToTableRegEx(lines, keyword, ignoreCaseSensitive);
                    }
                    else
                    {
                        keyword = this.keywordEn.Text.Trim();
                        if (keyword.Length == 0)
                        {
                            MessageBox.Show(searchInfo.EnkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        pFilePath = this.sourcePathList[this.TotalSearchresult[index].resultIndex];
                        // In two-file mode the stored path is the source file, and replaceOne
                        // swaps the prefixes to reach its partner. In one-file mode the same file
                        // is opened, since it holds both languages.
                        if (this.radsaveInTwo.Checked)
                        {
                            func.replaceOne(this.qzCh.Text.Trim(), this.qzEn.Text.Trim(), ref pFilePath);
                        }
                        if (!File.Exists(pFilePath))
                        {
                            MessageBox.Show(pFilePath + searchInfo.NotExist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        lines = File.ReadAllLines(pFilePath, this.myenco);
                        pOut = myresult.splitLinesToTableRegEx(lines, keyword, ignoreCaseSensitive);
                    }
                    // An empty table is treated as a failure to build the view, and no window is
                    // opened.
                    if (pOut == "")
                    {
                        MessageBox.Show(searchInfo.ViewError, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        frmShow show = new frmShow();
                        show.webBrowser1.DocumentText = pOut;
                        if (show.ShowDialog() == DialogResult.OK)
                        {
                            show.Close();
                        }
                        // Close and Dispose run whatever the dialog returns, so the window is
                        // released every time.
                        show.Close();
                        show.Dispose();
                    }
                }
            }
        }

        private void cbCaseSensitive_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps isIgnorantCase the inverse of the checkbox, and the search reads it as is.
            if (this.cbCaseSensitive.Checked)
            {
                this.isIgnorantCase = false;
            }
            else
            {
                this.isIgnorantCase = true;
            }
        }

        private void cbKeyLeftAndRight_CheckedChanged(object sender, EventArgs e)
        {
            // cbKeyLeftAndRight and cbnoBorder exclude each other. Unchecking the other box fires
            // its handler, which does nothing because that box is then unchecked, so the two
            // handlers do not loop.
            if (this.cbKeyLeftAndRight.Checked)
            {
                this.cbnoBorder.Checked = false;
            }
        }

        private void cbnoBorder_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbnoBorder.Checked)
            {
                this.cbKeyLeftAndRight.Checked = false;
            }
        }

        private void cbOnlyShowInBox_CheckedChanged(object sender, EventArgs e)
        {
            // Showing only in the box and saving to two files exclude each other, in the same way
            // as the border and layout boxes above.
            if (this.cbOnlyShowInBox.Checked)
            {
                this.cbSaveToTwoTxt.Checked = false;
            }
        }

        private void cbSaveToTwoTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbSaveToTwoTxt.Checked)
            {
                this.cbOnlyShowInBox.Checked = false;
            }
        }

        private void cbSearchInAll_CheckedChanged(object sender, EventArgs e)
        {
            // Whole-collection mode discards the manual picks and their choices.
            if (this.cbSearchInAll.Checked)
            {
                this.combTxtPath.Items.Clear();
                this.listPath.Items.Clear();
            }
            else
            {
                // Partial mode needs an existing source folder. It fills combTxtPath with the file
                // names, reusing pathNameList when it is not empty.
                bool isAddToCombTxtpath = false;
                string strPath = this.txtSourcePath.Text.Trim();
                if (strPath.Length > 0)
                {
                    if (Directory.Exists(strPath))
                    {
                        isAddToCombTxtpath = true;
                        this.combTxtPath.Items.Clear();
                        // pathNameList acts as a cache. txtSourcePath_TextChanged clears it, so a
                        // new folder is always rescanned.
                        if (this.pathNameList.Count == 0)
                        {
                            // Recursive scan of *.txt. With no files the method returns here with
                            // the box left unchecked and combTxtPath empty, without the fallback
                            // below.
                            string[] files = Directory.GetFiles(strPath, "*.txt", SearchOption.AllDirectories);
                            if (files.Length == 0)
                            {
                                MessageBox.Show(searchInfo.NoTXT, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            this.sourcePathList.Clear();
                            this.sourcePathList.AddRange(files);
                            this.pathNameList = baseFun.getFileListName(files);
                        }
                        this.combTxtPath.Items.AddRange(this.pathNameList.ToArray());
                    }
                }
                // A missing or empty source path falls back to whole-collection mode. Checking
                // cbSearchInAll re-enters this handler and clears the lists.
                if (!isAddToCombTxtpath)
                {
                    this.cbSearchInAll.Checked = true;
                    MessageBox.Show(searchInfo.DirectoryError, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void combEnco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps myenco in step with combEnco between searches, for example for btnSave and
            // btnView.
            this.myenco = baseFun.getEnco(this.combEnco);
        }

        private void combTxtPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each name is added to listPath once. listPath_DoubleClick removes it again.
            if (!this.listPath.Items.Contains(this.combTxtPath.SelectedItem))
            {
                this.listPath.Items.Add(this.combTxtPath.SelectedItem);
            }
        }

        private void FrmRegEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FrmMain's frmRegEx no longer points at this form once it closes.
            this.FM3.frmRegEx = null;
        }

        /// <summary>
        /// Text boxes in three groups get the configured font. If building it throws, those boxes
        /// and the captioned controls fall back to Tahoma 9 and the error is reported.
        /// </summary>
        private void FrmRegEx_Load(object sender, EventArgs e)
        {
            bool isFontError = false;
            try
            {
                foreach (Control control in this.groupBox3.Controls)
                {
                    // The type name is compared as a string, so only controls whose exact type is
                    // TextBox get the font, and subclasses are left alone.
                    if (control.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        control.Font = new Font(Properties.Settings.Default.fontName, Properties.Settings.Default.fontSize);
                    }
                }
                foreach (Control control in this.groupBox6.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        control.Font = new Font(Properties.Settings.Default.fontName, Properties.Settings.Default.fontSize);
                    }
                }
                foreach (Control control in this.groupBox1.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        control.Font = new Font(Properties.Settings.Default.fontName, Properties.Settings.Default.fontSize);
                    }
                }
            }
            catch (Exception exception)
            {
                isFontError = true;
                foreach (Control control in this.groupBox3.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        control.Font = new Font("Tahoma", 9f);
                    }
                }
                foreach (Control control in this.groupBox6.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        control.Font = new Font("Tahoma", 9f);
                    }
                }
                foreach (Control control in this.groupBox1.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        control.Font = new Font("Tahoma", 9f);
                    }
                }
                MessageBox.Show(searchInfo.FontSettingError + "\r\n" + exception.ToString(), searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            string languageSet = Properties.Settings.Default.languageSetting;
            // When building the configured font failed, the caption pass below uses Tahoma 9
            // instead of the configured font.
            string fontName = isFontError ? "Tahoma" : Properties.Settings.Default.fontName;
            float fontSize = isFontError ? 9f : Properties.Settings.Default.fontSize;
            List<Control> allControlsInForm = new List<Control>();
            // Every control returned for tabControl1 gets the chosen font, keeping its own style,
            // and a caption from languageSetting.
            allControlsInForm = baseFun.getControls(this.tabControl1);
            string faceName = "";
            if (languageSet == "Chinese")
            {
                foreach (Control control in allControlsInForm)
                {
                    control.Font = new Font(fontName, fontSize, control.Font.Style);
                    // returnFaceName answers "menuErro" when it has no caption for a control, and
                    // the control's text is then left as it is. Both branches do the same work,
                    // and languageSet is passed through either way.
                    faceName = languageSetting.returnFaceName(control.Name, languageSet);
                    if (faceName != "menuErro")
                    {
                        control.Text = faceName;
                    }
                }
            }
            else
            {
                foreach (Control control in allControlsInForm)
                {
                    control.Font = new Font(fontName, fontSize, control.Font.Style);
                    faceName = languageSetting.returnFaceName(control.Name, languageSet);
                    if (faceName != "menuErro")
                    {
                        control.Text = faceName;
                    }
                }
            }
        }

        private void groupBox5_DoubleClick(object sender, EventArgs e)
        {
            // Unchecks both keyword-center layouts so the next search uses the plain getResult
            // layout. The message appears only when one of them was checked.
            if (this.cbKeyLeftAndRight.Checked || this.cbKeyCenter.Checked)
            {
                this.cbKeyLeftAndRight.Checked = false;
                this.cbKeyCenter.Checked = false;
                MessageBox.Show("Keywords align center has been canceled!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reads the source file at chPath and its translation partner, whose path getEnPath builds
        /// from the two prefixes. Any read or path exception returns false with the exception text
        /// in erro. Equal line counts pass at once. Otherwise trailing blank lines are trimmed from
        /// both sides and the counts compared again. Example: 10 source lines with 2 blank at the
        /// end against 8 translation lines trims the source to 8 and passes.
        /// </summary>
        private bool getChEnLines(string chPath, ref List<string> _chlines, ref List<string> _enlines, ref string erro)
        {
            string[] chArray;
            string[] enArray;
            string enTxtPath;
            try
            {
                chArray = File.ReadAllLines(chPath, this.myenco);
                enTxtPath = baseFun.getEnPath(chPath, this.qzCh.Text.Trim(), this.qzEn.Text.Trim());
                enArray = File.ReadAllLines(enTxtPath, this.myenco);
            }
            catch (Exception exception)
            {
                erro = exception.ToString();
                return false;
            }
            _chlines.AddRange(chArray);
            _enlines.AddRange(enArray);
            // Equal counts are accepted before any trimming, so trailing blank lines stay in and
            // even two empty files pass.
            if (_chlines.Count == _enlines.Count)
            {
                return true;
            }
            int index = _chlines.Count - 1;
            // Only whitespace-only lines at the end are removed. Blank lines inside the text stay
            // and count toward alignment.
            while (index >= 0)
            {
                if (_chlines[index].Trim().Length == 0)
                {
                    _chlines.RemoveAt(index);
                }
                else
                {
                    break;
                }
                index--;
            }
            for (index = _enlines.Count - 1; index >= 0; index--)
            {
                if (_enlines[index].Trim().Length == 0)
                {
                    _enlines.RemoveAt(index);
                }
                else
                {
                    break;
                }
            }
            // The zero check comes after trimming. Two files of different length that hold only
            // blank lines both trim to 0 and are rejected.
            if ((_enlines.Count != _chlines.Count) || (_enlines.Count == 0))
            {
                erro = searchInfo.NotAligned + chPath;
                return false;
            }
            return true;
        }

        private Encoding getEnco()
        {
            // Maps the combo text to a .NET encoding by exact match. Any other text, including an
            // empty box, falls through to the GBK code page.
            string txt = this.combEnco.Text.Trim();
            if (txt == "Default")
            {
                return Encoding.Default;
            }
            if (txt == "ASCII")
            {
                return Encoding.ASCII;
            }
            if (txt == "UTF-8")
            {
                return Encoding.UTF8;
            }
            if (txt == "Unicode")
            {
                return Encoding.Unicode;
            }
            if (txt == "UTF-32")
            {
                return Encoding.UTF32;
            }
            if (txt == "UTF-7")
            {
                return Encoding.UTF7;
            }
            if (txt == "BigEndianUnicode")
            {
                return Encoding.BigEndianUnicode;
            }
            return Encoding.GetEncoding("GBK");
        }

        private bool getFilePath(string strPath)
        {
            // Recursive *.txt scan. When no file is found it returns false before touching the
            // lists, so the previous scan stays in place.
            string[] files = Directory.GetFiles(strPath, "*.txt", SearchOption.AllDirectories);
            if (files.Length == 0)
            {
                return false;
            }
            this.sourcePathList.Clear();
            this.sourcePathList.AddRange(files);
            // Both lists are rebuilt from the same array, and this replaces any names cached by
            // cbSearchInAll_CheckedChanged.
            this.pathNameList = baseFun.getFileListName(files);
            return true;
        }

        private List<string> getNeedSearchNameList()
        {
            List<string> list = new List<string>();
            // Names come from each listPath item's ToString, in the order they were added.
            foreach (object item in this.listPath.Items)
            {
                list.Add(item.ToString());
            }
            return list;
        }

        /// <summary>
        /// Without a source keyword the source sorts are invalid, so clearing the source keyword
        /// drops them back to no sorting.
        /// </summary>
        private void keywordCh_TextChanged(object sender, EventArgs e)
        {
            if (this.keywordCh.Text.Trim() == "" && (this.sortType == 1 || this.sortType == 2))
            {
                this.radioButton2.Checked = false;
                this.radioButton3.Checked = false;
                this.radioButton1.Checked = true;
                this.sortType = 0;
            }
        }

        /// <summary>
        /// Without a translation keyword the translation sorts are invalid, so clearing the
        /// translation keyword drops them back to no sorting.
        /// </summary>
        private void keywordEn_TextChanged(object sender, EventArgs e)
        {
            if (this.keywordEn.Text.Trim() == "" && (this.sortType == 3 || this.sortType == 4))
            {
                this.radioButton4.Checked = false;
                this.radioButton5.Checked = false;
                this.radioButton1.Checked = true;
                this.sortType = 0;
            }
        }

        private void listPath_DoubleClick(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and a double-click then removes
            // nothing.
            if (this.listPath.SelectedIndex >= 0)
            {
                this.listPath.Items.RemoveAt(this.listPath.SelectedIndex);
            }
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            // No sorting needs no keyword, so this choice is always accepted.
            this.sortType = 0;
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            // Source-side sorts need a source pattern. Without one the choice is undone, sortType
            // returns to 0 and the user is told.
            if (this.keywordCh.Text.Trim() == "")
            {
                this.radioButton2.Checked = false;
                this.radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.ChkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.sortType = 1;
            }
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {
            if (this.keywordCh.Text.Trim() == "")
            {
                this.radioButton3.Checked = false;
                this.radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.ChkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.sortType = 2;
            }
        }

        private void radioButton4_Click(object sender, EventArgs e)
        {
            // Translation-side sorts need a translation pattern, and are refused the same way as
            // the source-side sorts.
            if (this.keywordEn.Text.Trim() == "")
            {
                this.radioButton4.Checked = false;
                this.radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.EnkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.sortType = 3;
            }
        }

        private void radioButton5_Click(object sender, EventArgs e)
        {
            if (this.keywordEn.Text.Trim() == "")
            {
                this.radioButton5.Checked = false;
                this.radioButton1.Checked = true;
                this.sortType = 0;
                MessageBox.Show(searchInfo.EnkeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.sortType = 4;
            }
        }

        private void tabPage2_Enter(object sender, EventArgs e) {
            // The viewer starts on the source side each time this tab is entered.
            this.combEnOrCh.SelectedIndex = 0;
        }

        private void tbnum_TextChanged(object sender, EventArgs e)
        {
            string text = this.tbnum.Text.Trim();
            if (text.Length != 0)
            {
                // Non-numeric text is cleared at once. The cleared text fires this handler again,
                // but its length is 0, so no second message appears.
                if (!baseFun.isnum(text))
                {
                    MessageBox.Show(searchInfo.enternumber, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.tbnum.Text = "";
                }
            }
        }

        private void tbStopCh_DoubleClick(object sender, EventArgs e)
        {
            // The encoding is refreshed first so the stop-word file is read with the current
            // combEnco choice.
            this.myenco = this.getEnco();
            string path = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = searchInfo.TextFile;
            dialog.Title = searchInfo.stopwordDirectory;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
            }
            // A cancelled dialog leaves path empty, so File.Exists fails and the stop-list message
            // is shown.
            if (!File.Exists(path))
            {
                MessageBox.Show(searchInfo.stoplist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string[] lines = File.ReadAllLines(path, this.myenco);
                // Setting Lines fires tbStopCh_TextChanged, which rebuilds CHstoplist from the
                // loaded words.
                this.tbStopCh.Lines = lines;
            }
        }

        private void tbStopCh_TextChanged(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch on each edit, so removed lines also leave the list.
            // Blank lines are skipped.
            this.CHstoplist.Clear();
            string[] tmplist = this.tbStopCh.Lines;
            for (int i = 0; i < tmplist.Length; i++)
            {
                string word = tmplist[i].Trim();
                if (word.Length > 0)
                {
                    this.CHstoplist.Add(word);
                }
            }
        }

        private void tbStopEn_DoubleClick(object sender, EventArgs e)
        {
            this.myenco = this.getEnco();
            string path = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = searchInfo.TextFile;
            dialog.Title = searchInfo.stopwordDirectory;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path = dialog.FileName;
            }
            if (!File.Exists(path))
            {
                MessageBox.Show(searchInfo.stoplist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string[] lines = File.ReadAllLines(path, this.myenco);
                // As for tbStopCh, this fires tbStopEn_TextChanged, which rebuilds ENstoplist.
                this.tbStopEn.Lines = lines;
            }
        }

        private void tbStopEn_TextChanged(object sender, EventArgs e)
        {
            this.ENstoplist.Clear();
            string[] tmplist = this.tbStopEn.Lines;
            for (int i = 0; i < tmplist.Length; i++)
            {
                string word = tmplist[i].Trim();
                if (word.Length > 0)
                {
                    this.ENstoplist.Add(word);
                }
            }
        }

        /// <summary>
        /// A new source folder invalidates any manual file selection and the cached names, so
        /// whole-collection mode is forced and the next partial mode lists the new folder.
        /// </summary>
        private void txtSourcePath_TextChanged(object sender, EventArgs e)
        {
            // If the box is already checked, setting it again changes nothing and its handler does
            // not run.
            this.cbSearchInAll.Checked = true;
            this.pathNameList.Clear();
        }
    }
}
