/*
 * Runs a regular-expression keyword search over a source text and 2 to 16 translations aligned
 * with it line by line, then shows the matches in the embedded browser and saves them to a folder.
 * The constructor gathers the 16 translation checkboxes and 16 prefix text boxes into lists sorted
 * by their numeric name suffix, so list index i means translation i+1 in every handler. The
 * translation-count combo enables the first N pairs, and getQZlist turns them into prefix lists
 * when a search starts. The search button validates input, locates each source file by prefix,
 * loads the matching translation files, requires equal line counts, and searches file by file,
 * collecting results in TotalSearchresult. The encoding and case flag are set by their own
 * handlers and read at search time; Load applies the configured fonts and interface texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelbeRia
{
    public partial class FrmMultiSearch : Form
    {
        /// <summary>
        /// Translation-selection checkboxes in numeric order once the constructor sorts them; the
        /// handlers index them 0..15, so all 16 must be present.
        /// </summary>
        System.Collections.Generic.List<System.Windows.Forms.CheckBox> cbList = new System.Collections.Generic.List<System.Windows.Forms.CheckBox>();
        /// <summary>
        /// Translation prefix text boxes, sorted the same way as cbList so tbList[i] and cbList[i]
        /// always describe the same translation.
        /// </summary>
        System.Collections.Generic.List<System.Windows.Forms.TextBox> tbList = new System.Collections.Generic.List<System.Windows.Forms.TextBox>();

        /// <summary>
        /// 原文目录
        /// </summary>
        public System.Collections.Generic.List  <String> sourcePathList = new List<String>();

        /// <summary>
        /// 需要检索的译文目录名
        /// </summary>
        public System.Collections.Generic.List<String> needSearchNameList = new List<String>();

        /// <summary>
        /// 译文目录名
        /// </summary>
        public System.Collections.Generic.List<String> pathNameList = new List<String>();

        /// <summary>
        /// 停用词
        /// </summary>
        public System.Collections.Generic.List<string> CHstoplist = new List<string>();

        /// <summary>
        /// 停用词
        /// </summary>
        public System.Collections.Generic.List<string> ENstoplist = new List<string>();

        /// <summary>
        /// 是否忽略大小写
        /// </summary>
        public bool isIgnorantCase=false;

        /// <summary>
        /// 排序方式
        /// </summary>
        public int sortType = 0;

        /// <summary>
        /// 检索结果
        /// </summary>
        public System.Collections.Generic.List<searchResultMulti> TotalSearchresult = new List<searchResultMulti>();

        /// <summary>
        /// 语料编码
        /// </summary>
        public System.Text.Encoding myenco = System.Text.Encoding.Default;

        /// <summary>
        /// Orders checkboxes by the number after "cbNum". A numeric order is needed because the
        /// designer adds them as 16, 8, 15, 7, …, and an ordinal string sort would put "cbNum10"
        /// before "cbNum2".
        /// </summary>
        public class controlsSort : System.Collections.Generic.IComparer<System.Windows.Forms.CheckBox>
        {
            public int Compare(System.Windows.Forms.CheckBox cb1, System.Windows.Forms.CheckBox cb2)
            {
                String strName1 = cb1.Name;
                String strName2 = cb2.Name;
                // Example: "cbNum12" becomes "12" and parses to 12; a name without a numeric
                // suffix would make Int32.Parse throw.
                int p1= Int32.Parse(strName1.Replace("cbNum", ""));
                int p2= Int32.Parse(strName2.Replace("cbNum", ""));
                return p1.CompareTo(p2);
            }
        }

        /// <summary>
        /// Same numeric ordering for the prefix boxes, using the number after "tbTargetQz", e.g.
        /// "tbTargetQz9" sorts before "tbTargetQz10".
        /// </summary>
        public class controlsSort2 : System.Collections.Generic.IComparer<System.Windows.Forms.TextBox>
        {
            public int Compare(System.Windows.Forms.TextBox tb1, System.Windows.Forms.TextBox tb2)
            {
                String strName1 = tb1.Name;
                String strName2 = tb2.Name;
                int p1 = Int32.Parse(strName1.Replace("tbTargetQz", ""));
                int p2 = Int32.Parse(strName2.Replace("tbTargetQz", ""));
                return p1.CompareTo(p2);
            }
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="frmMain"></param>
        public FrmMultiSearch(FrmMain frmMain)
        {
            InitializeComponent();

            //将主窗体加载进来
            FM4 = frmMain;

            //多译文检索选择控件排序
            foreach (System.Windows.Forms.Control cb in multigroupBox4.Controls)
                if (cb is System.Windows.Forms.CheckBox)
                    cbList.Add(cb as System.Windows.Forms.CheckBox);
            // After this sort cbList[0] is cbNum1 and cbList[15] is cbNum16.
            System.Collections.Generic.IComparer<System.Windows.Forms.CheckBox> comparer = new controlsSort();
            cbList.Sort(comparer);
            //多译文检索译文文件名排序
            foreach (System.Windows.Forms.Control tb in multigroupBox8.Controls)
                if (tb is System.Windows.Forms.TextBox)
                    tbList.Add(tb as System.Windows.Forms.TextBox);
            System.Collections.Generic.IComparer<System.Windows.Forms.TextBox> comparer2 = new controlsSort2();
            tbList.Sort(comparer2);


            //控件初始化先全部隐藏
            for (int cbind = 0; cbind < 16; cbind++)
            {
                // Disables every pair first so only the default count is active afterwards.
                cbList[cbind].Checked = false;
                cbList[cbind].Enabled = false;
                tbList[cbind].Enabled = false;
            }

                //至少显示1对
                for (int cbind = 0; cbind < 2; cbind++)
                {
                    // Two pairs are enabled to match the combo's initial text "2", which is the
                    // smallest count it offers.
                    cbList[cbind].Enabled = true;
                    cbList[cbind].Checked = true;
                    tbList[cbind].Enabled = true;
                }

           
        }

        /// <summary>
        /// 一对多检索按钮
        /// </summary>
        private void btnOneToMore_Click(object sender, EventArgs e)
        {
            // Either keyword may be empty on its own, but not both; each non-empty one is treated
            // as a regular expression.
            String CH = keywordCh.Text.Trim();
            String EN = keywordEn.Text.Trim();

            if (CH.Length == 0 && EN.Length == 0)
            {
                MessageBox.Show(searchInfo.KeywordsEmpty, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (CH.Length != 0)
            {
                // A false result from baseFun.isMatchError is taken as an invalid pattern and
                // stops the search with the regErro message.
                if (baseFun.isMatchError(CH) == false)
                {
                    MessageBox.Show(searchInfo.regErro, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (EN.Length != 0)
            {
                if (baseFun.isMatchError(EN) == false)
                {
                    MessageBox.Show(searchInfo.regErro, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            String SourcePath = txtSourcePath.Text.Trim();

            String SavePath = txtSavePath.Text.Trim();

            // Both folders must exist: the results are shown in the browser and saved into the
            // save folder.
            if (!System.IO.Directory.Exists(SavePath) || !System.IO.Directory.Exists(SourcePath))
            {
                MessageBox.Show(searchInfo.DirectoryErrorSaveAndSour, searchInfo.Errormessage, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                String QZ = tbSourqz.Text.Trim();
                // Combo index 0 holds "2", so the count is index + 2: index 0 gives 2
                // translations, index 14 gives 16.
                int maxYB = cbybs.SelectedIndex + 2;
                //目标语言前缀
              System.Collections.Generic.List<string>  allTargetQzlist = new List<string>();
              // allTargetQzlist receives the prefixes of all maxYB translations, which are all
              // loaded; the returned list holds only the ticked ones to search in.
              System.Collections.Generic.List<string> needSearchYBQZlist = getQZlist(maxYB, ref allTargetQzlist);


                // Reached when every enabled checkbox has been unticked.
                if (needSearchYBQZlist.Count == 0)
                {
                    MessageBox.Show("译本数不能为 0 !", searchInfo.Info, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                //格式 s- ,t1- 

                String SourceFilesFilter = QZ + "*.txt";

                // With the default prefix "s-" the filter is "s-*.txt", searched through all
                // subfolders.
                string[] SourceFiles = System.IO.Directory.GetFiles(SourcePath, SourceFilesFilter, System.IO.SearchOption.AllDirectories);

                if (SourceFiles.Length == 0)
                {
                    MessageBox.Show("目录中没有原文的文本文件，请重新选择！", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Per-file result list; its contents are copied into TotalSearchresult after each
                // file.
                List<searchResultMulti> resultList = new List<searchResultMulti>();
                TotalSearchresult.Clear();
                int TotalNum = 0;
                int num = 0;

                // Match counts per translation position; Sselects is filled by the search for one
                // file and summed here, e.g. files giving [3,1] and [2,0] total [5,1].
                int[] TotalSselect = new int[maxYB];
                int[] Sselects = new int[maxYB];

                //原文
                List<string> sourceST = new List<string>();

                List<string> targetST;

                // One line list per translation for the current file, in the same order as
                // allTargetQzlist, so allTargetST[j] belongs to prefix j.
                List<List<string>> allTargetST = new List<List<string>>();
                
               
                searchFunc mysearch = new searchFunc();
                //对每一个文件进行一对多检索
                for (int i = 0; i < SourceFiles.Length; i++)
                {
                    //加载原文
                    var arrayLine = System.IO.File.ReadAllLines(SourceFiles[i], myenco);
                    // Source lines are appended, so sourceST must be emptied at the end of each
                    // file or the next file's lines would follow these.
                    sourceST.AddRange(arrayLine);

                    //加载译本
                    for (int j = 0; j < maxYB; j++)
                    {
                        //找译文路径
                        var ENpath = baseFun.getEnPath(SourceFiles[i], QZ, allTargetQzlist[j]);
                        // Every translation file must exist. A missing one is reported and ends
                        // the search, as a misaligned one does.
                        if (!System.IO.File.Exists(ENpath))
                        {
                            MessageBox.Show(ENpath + searchInfo.NotExist, searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // Translation lines are read with the same encoding as the source file.
                        var ENarrayLine = System.IO.File.ReadAllLines(ENpath, myenco);
                        targetST=new List<string>();
                        targetST.AddRange(ENarrayLine);
                        allTargetST.Add(targetST);
                    }


                   //如果译文列表不匹配,那么全部不搜索返回。
                    for (int j = 0; j < allTargetST.Count; j++)
                        //每句子在各个译本都要对应
                        if (sourceST.Count != allTargetST[j].Count)
                        {
                            // The message names the source file and the translation that differ in
                            // line count; nothing from earlier files is shown or saved once this
                            // returns.
                            string[] errMessageList = new string[5];
                            errMessageList[0] = "原文：" ;
                            errMessageList[1] = SourceFiles[i];
                            errMessageList[2] = "\r\n译文：";
                            errMessageList[3] = baseFun.getEnPath(SourceFiles[i], QZ, allTargetQzlist[j]);
                            errMessageList[4] = "\r\n没有对齐。";

                            MessageBox.Show(String.Concat (errMessageList),  searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                

                    //一对多普通检索
                    resultList = mysearch.searchInMultiTxtRegEx(CH, EN, sourceST, allTargetST, needSearchYBQZlist, allTargetQzlist, isIgnorantCase, i, ref num, ref Sselects);
                    // The search returns its result list and reports the match total and
                    // per-translation counts through the ref arguments; i tells it which entry of
                    // SourceFiles the results come from.
                    TotalNum += num;

                    for (int j = 0; j < TotalSselect.Length; j++)
                        TotalSselect[j] = TotalSselect[j] + Sselects[j];

                    // AddRange copies the references first, so clearing resultList below leaves
                    // TotalSearchresult intact.
                    TotalSearchresult.AddRange(resultList);

                    // Without this the next file's translations would be appended after this
                    // file's, and allTargetST[j] would no longer match prefix j.
                    allTargetST.Clear();

                    sourceST.Clear();
                    resultList.Clear();
                    //解决重复累加的问题
                    num = 0;
                    // A fresh array keeps this file's counts from being added again into the
                    // totals of the next file.
                    Sselects = new int[maxYB];

                }
                // An empty result also clears any earlier output from the browser.
                if (TotalSearchresult.Count == 0)
                {
                    MessageBox.Show(searchInfo.NotFound, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    webBrowser1.DocumentText = "";
                    return;

                }
                else
                {
                    saveResult save2html = new saveResult();

                    // Builds the display text from all results, the match totals and the prefixes,
                    // so the page can label each translation.
                    string allsearchResult = save2html.getResultMulti(this.TotalSearchresult, TotalNum, TotalSselect, QZ, allTargetQzlist);
                    //保存检索结果，resultIndex是SourceFiles中的下标
                    save2html.SaveResultMulti(this.TotalSearchresult, SavePath, myenco, SourceFiles.ToList(), maxYB);

                    // Shown only after saving has returned.
                    webBrowser1.DocumentText = allsearchResult;

                }
            }


        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        private void setControls(int max)
        {
            // Same effect as the count combo's handler, but with the count given directly: disable
            // all 16 pairs, then enable and tick the first max.
            for (int cbind = 0; cbind < 16; cbind++)
            {
                cbList[cbind].Checked = false;
                cbList[cbind].Enabled = false;
                tbList[cbind].Enabled = false;
            }

                for (int cbind = 0; cbind < max; cbind++)
                {
                    cbList[cbind].Enabled = true;
                    cbList[cbind].Checked = true;
                    tbList[cbind].Enabled = true;
                }
            
        }
        /// <summary>
        /// Fills allTargetQzlist in place and returns the ticked subset. Example with max 3 and
        /// cbNum2 unticked: all = [t1-, t2-, t3-], returned = [t1-, t3-]. Prefixes are trimmed.
        /// </summary>
        private System.Collections.Generic.List<string> getQZlist(int max, ref System.Collections.Generic.List<string> allTargetQzlist)
        {
            System.Collections.Generic.List<string> needSearchYBQZlist = new List<string>();
            // Cleared first because the caller's list is filled again on every call.
            allTargetQzlist.Clear();
           
                for (int cbind = 0; cbind < max; cbind++)
                {
                    allTargetQzlist.Add(tbList[cbind].Text.Trim());
                    // Only the first max pairs can be enabled, so this mainly tests whether the
                    // box is ticked.
                    if (tbList[cbind].Enabled && cbList[cbind].Checked)
                    {
                        needSearchYBQZlist.Add(tbList[cbind].Text.Trim());
                    }
                }

            return needSearchYBQZlist;
        }
        /// <summary>
        /// 译本数变化
        /// </summary>
        private void cbybs_SelectedIndexChanged(object sender, EventArgs e)
        {
                for (int cbind = 0; cbind < 16; cbind++)
                {
                    cbList[cbind].Checked = false;
                    cbList[cbind].Enabled = false;
                    tbList[cbind].Enabled = false;
                }
            

            // Changing the count re-ticks every newly enabled box, so earlier unticked choices are
            // lost.
            for (int cbind = 0; cbind < cbybs.SelectedIndex + 2; cbind++)
            {
                cbList[cbind].Enabled = true;
                cbList[cbind].Checked = true;
                tbList[cbind].Enabled = true;
            }


        }
        /// <summary>
        /// 选择原文路径
        /// </summary>
        private void btnSelSource_Click(object sender, EventArgs e)
        {
            // Opens at the process's current directory and offers no new-folder button; the path
            // is only copied into the text box when the dialog returns OK.
            System.Windows.Forms.FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = searchInfo.SourceDirectory;
            dialog.ShowNewFolderButton = false;
            dialog.SelectedPath = System.IO.Directory.GetCurrentDirectory();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtSourcePath.Text = dialog.SelectedPath;
            }
        }

        private void btnSelSave_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = searchInfo.SaveDirectory;
            dialog.ShowNewFolderButton = false;
            dialog.SelectedPath = System.IO.Directory.GetCurrentDirectory();

            if (dialog.ShowDialog() == DialogResult.OK)
                txtSavePath.Text = dialog.SelectedPath;
        }
        private void combEnco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every later file read in this form, including the prefix file on double-click, uses
            // this encoding.
            myenco = baseFun.getEnco(combEnco);
        }

        /// <summary>
        /// 双击原文前缀弹出选择文件：自动添加原文译本前缀
        /// </summary>
        private void tbSourqz_DoubleClick(object sender, EventArgs e)
        {
            // If the dialog is cancelled the path stays empty, File.Exists is false and the
            // not-exist message is shown.
            String SourceFile = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = searchInfo.TextFile;
            dialog.Title = searchInfo.SourceDirectory;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                SourceFile = dialog.FileName;
            }
            if (!System.IO.File.Exists(SourceFile))
            {
                MessageBox.Show(searchInfo.NotExist, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            var AllLines = System.IO.File.ReadAllLines(SourceFile, myenco);

            System.Collections.Generic.List<String> Qz = new List<string>();

            // The file's first non-empty, non-"//" line is the source prefix and each later one a
            // translation prefix, in order.
            for (int i = 0; i < AllLines.Length; i++)
            {
                //空行或注释跳过
                if (AllLines[i].Trim().Length == 0 || AllLines[i].StartsWith("//"))
                    continue;

                Qz.Add(AllLines[i]);
            }

            if (Qz.Count == 1)
            {
                // A file with only one usable line gives a source prefix but no translation
                // prefixes.
                MessageBox.Show(searchInfo.compare, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //原译文个数和译文个数不匹配
            if ((Qz.Count - 1) != cbybs.SelectedIndex + 2)
            {
                // The file must list exactly as many translation prefixes as the chosen count;
                // e.g. with count 3 it needs 4 usable lines, and an empty file gives -1 and is
                // rejected too.
                MessageBox.Show(searchInfo.compare, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            tbSourqz.Text = Qz[0].Trim();
            for (int i = 1; i < Qz.Count; i++)
            {
                // Translation prefixes are written untrimmed; getQZlist trims them when the search
                // reads them.
                tbList[i - 1].Text = Qz[i];
            }

        }
        /// <summary>
        /// Keeps isIgnorantCase in step with the case-match checkbox; the search reads the flag
        /// when the button is clicked.
        /// </summary>
        private void cbcase_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCaseSensitive.Checked)
            {
                // The flag is set to false when the case-match box is checked and is passed on to
                // the search unchanged.
                isIgnorantCase = false;
            }
            else
                isIgnorantCase = true;
        }

        private void FrmMultiSearch_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Clears the main form's reference to this form when it closes.
            FM4.frmmultisearch = null;
        }

        /// <summary>
        /// 字体切换
        /// </summary>
         void FrmMultiSearch_Load(object sender, EventArgs e)
        {
            bool isFontError = false;
            try
            {
                // Only controls whose runtime type is exactly System.Windows.Forms.TextBox match
                // this test; labels and group boxes keep their font here.
                foreach (System.Windows.Forms.Control item in multigroupBox3.Controls)
                {
                    if (item.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        item.Font = new System.Drawing.Font(BelbeRia.Properties.Settings.Default.fontName, BelbeRia.Properties.Settings.Default.fontSize);
                    }
                }
                foreach (System.Windows.Forms.Control item in groupBox5.Controls)
                {
                    if (item.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        item.Font = new System.Drawing.Font(BelbeRia.Properties.Settings.Default.fontName, BelbeRia.Properties.Settings.Default.fontSize);
                    }
                }
                foreach (System.Windows.Forms.Control item in multigroupBox8.Controls)
                {
                    if (item.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        item.Font = new System.Drawing.Font(BelbeRia.Properties.Settings.Default.fontName, BelbeRia.Properties.Settings.Default.fontSize);
                    }
                }

                foreach (System.Windows.Forms.Control item in multigroupBox10.Controls)
                {
                    if (item.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        item.Font = new System.Drawing.Font(BelbeRia.Properties.Settings.Default.fontName, BelbeRia.Properties.Settings.Default.fontSize);
                    }
                }

            }
            catch (System.Exception ex)
            {
                //上面是一个字体类型的转换时异常处理
                //意思是，如果存在异常，则先变回正常格式
                isFontError = true;
                // The fallback resets the text boxes of multigroupBox3, groupBox5 and
                // multigroupBox8 to Tahoma 9 and then reports the exception text.
                foreach (System.Windows.Forms.Control item in multigroupBox3.Controls)
                {
                    if (item.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        item.Font = new System.Drawing.Font("Tahoma", 9F);
                    }
                }
                foreach (System.Windows.Forms.Control item in groupBox5.Controls)
                {
                    if (item.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        item.Font = new System.Drawing.Font("Tahoma", 9F);
                    }
                }
                foreach (System.Windows.Forms.Control item in multigroupBox8.Controls)
                {
                    if (item.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        item.Font = new System.Drawing.Font("Tahoma", 9F);
                    }
                }

                //给予提示
                System.Windows.Forms.MessageBox.Show(searchInfo.FontSettingError + "\r\n" + ex.ToString(), searchInfo.Errormessage, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

            }

            //语言切换
            string languageSetting = BelbeRia.Properties.Settings.Default.languageSetting;
            // isFontError makes the language pass below use Tahoma 9 as well, instead of the
            // settings that failed above.
            string fontName = isFontError ? "Tahoma" : BelbeRia.Properties.Settings.Default.fontName;
            float fontSize = isFontError ? 9F : BelbeRia.Properties.Settings.Default.fontSize;

            // baseFun.getControls supplies the controls under tabControl1 that get the font and
            // interface text.
            System.Collections.Generic.List<System.Windows.Forms.Control> clist = new System.Collections.Generic.List<System.Windows.Forms.Control>();

            // Runs after the try/catch and reads the same font settings again, or Tahoma 9 when
            // they could not be used there.
            clist = baseFun.getControls(this.tabControl1);
            string name = "";


            //从配置文件中获得所有的控件初始化语言
            if (languageSetting == "Chinese")
            {
                foreach (var item in clist)
                {
                    // Each control keeps its own font style; only name and size come from the
                    // settings.
                    item.Font = new System.Drawing.Font(fontName, fontSize, item.Font.Style);
                    name = BelbeRia.languageSetting.returnFaceName(item.Name, languageSetting);
                    if (name != "menuErro")
                    {
                        item.Text = name;
                    }
                }
            }
            else
            {
                foreach (var item in clist)
                {
                    item.Font = new System.Drawing.Font(fontName, fontSize, item.Font.Style);
                    // A returned "menuErro" leaves the control's designer text in place; any other
                    // value replaces it.
                    name = BelbeRia.languageSetting.returnFaceName(item.Name, languageSetting);
                    if (name != "menuErro")
                    {
                        item.Text = name;
                    }
                }
            }
        }



    }
}
