/*
 * Runs a keyword search over aligned corpora, where one source text and up to sixteen translations
 * are matched line by line. The constructor gathers the sixteen checkboxes and sixteen prefix
 * boxes into lists sorted by their numeric suffix, so index i always means translation i+1. The
 * translation-count combo box enables only the first N of them. The search button finds every
 * source file by its prefix and opens the N matching translation files for each one. It checks
 * that their line counts agree and passes each file set to searchFunc. It then adds up results and
 * hit counts, shows the report in the web browser and saves it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace BelbeRia
{
	public partial class FrmCommonMultiSearch : Form
	{
		/// <summary>
		/// Orders checkboxes by the number after "cbNum", so cbNum10 sorts after cbNum9 rather than
		/// after cbNum1 as a string sort would; int.Parse throws if a name has no numeric suffix.
		/// </summary>
		public class controlsSort:IComparer<CheckBox >
		{
			public int Compare(CheckBox cb1, CheckBox  cb2)
			{
				string name1 = cb1.Name;
				string name2 = cb2.Name;
				int i1 = int.Parse(name1.Replace("cbNum",""));
				int i2 = int.Parse(name2.Replace("cbNum",""));
				return i1.CompareTo(i2);
			}
		}
		/// <summary>
		/// Same numeric ordering for the translation prefix boxes, keyed on the number after
		/// "tbTargetQz".
		/// </summary>
		public class controlsSort2:IComparer<TextBox >
		{
			public int Compare(TextBox tb1, TextBox tb2)
			{
				string name1 = tb1.Name;
				string name2 = tb2.Name;
				int i1 = int.Parse(name1.Replace("tbTargetQz",""));
				int i2 = int.Parse(name2.Replace("tbTargetQz",""));
				return i1.CompareTo(i2);
			}
		}
		public FrmCommonMultiSearch(FrmMain frmMain )
		{  
			InitializeComponent();
			FM5 =frmMain ;
			// The loops below index 0 to 15, so this group must hold exactly the sixteen cbNum
			// checkboxes and multigroupBox8 exactly the sixteen tbTargetQz boxes.
			foreach (Control  control in multigroupBox4.Controls )
			{
				cbList.Add (control as CheckBox );
			}
			IComparer<CheckBox> comparer = new controlsSort();
			cbList.Sort (comparer );

			foreach (Control  control in multigroupBox8 .Controls )
			{
				tbList.Add (control as TextBox);
			}
			IComparer<TextBox> comparer2 = new controlsSort2();
			tbList.Sort (comparer2);
			// Starts with only the first two translations enabled and checked, matching the combo
			// box's initial text "2".
			for (int i = 0;i < 16;i ++)
			{
				cbList[i].Checked = false;
				cbList [i].Enabled = false;
				tbList [i].Enabled = false;
			}
			for (int i = 0; i < 2; i++)
			{
				cbList [i].Enabled = true;
				cbList [i].Checked = true;
				tbList [i].Enabled = true;
			}
			// The letter list is read as UTF-16 from the application folder; blank lines and lines
			// starting with "//" are skipped, and the rest are passed unchanged to every search
			// call.
			string[] mls = File.ReadAllLines(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "OneToManyLetters.txt", Encoding.Unicode);
			for (int g = 0; g < mls.Length; g++)
			{
				if (mls[g].Trim().Length == 0 || mls[g].StartsWith("//"))
				{
					continue;
				}
				MultiLetters.Add(mls[g]);
			}

			// Anything other than 17 entries only shows a warning; construction continues with
			// whatever was loaded.
			if (MultiLetters.Count != 17)
			{
				MessageBox.Show("字母表加载出现错误，请检查之！", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);

			}
		}
		private void btnOneToMore_Click(object sender, EventArgs e)
		{
			string ccKeyWord = keywordCh.Text .Trim ();
			string ceKeyWord = keywordEn.Text.Trim();
			// At least one keyword must be given; each non-empty one must also pass
			// baseFun.isMatchError, and a false result stops the search.
			if (ccKeyWord.Length == 0 && ceKeyWord .Length == 0)
			{
				MessageBox.Show(searchInfo.KeywordsEmpty, searchInfo.Info , MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (ccKeyWord.Length != 0)
			{
				if (!baseFun.isMatchError(ccKeyWord))
				{
					MessageBox.Show(searchInfo.regErro, searchInfo.Info , MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			if (ceKeyWord.Length != 0)
			{
				if (!baseFun.isMatchError(ceKeyWord))
				{
					MessageBox.Show(searchInfo.regErro, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			string sourcedir = txtSourcePath.Text.Trim();
			string savedir = txtSavePath.Text.Trim();
			if (!(Directory.Exists(savedir) && Directory.Exists(sourcedir)))
			{
				MessageBox.Show(searchInfo.DirectoryErrorSaveAndSour, searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			string engQz = tbSourqz.Text .Trim();
			// Combo index 0 means 2 translations and index 14 means 16, so max is always the
			// number of enabled prefix boxes.
			int max =2+ cbybs.SelectedIndex;
			List<string> allQzlist = new List<string>();
			List<string> allTargetQz = new List<string>();
			// The first ref list receives the prefixes of the first max boxes in order, the second
			// receives all sixteen, and the returned list holds only the enabled and checked ones.
			List<string> needSearchYBQZlist = getQZlist(max, ref allQzlist, ref allTargetQz);
			if (needSearchYBQZlist.Count == 0)
			{
				MessageBox.Show("译本数不能为 0 !", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// With the default source prefix "s-" the pattern is "s-*.txt", searched in all
			// subdirectories.
			string pathqz = engQz + "*.txt";
			string[] files = Directory.GetFiles(sourcedir, pathqz, SearchOption.AllDirectories);
			if (files.Length == 0)
			{
				MessageBox.Show("目录中没有原文的文本文件，请重新选择！", searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			List<searchResultMulti> result = new List<searchResultMulti>();
			TotalSearchresult.Clear();
			int totalnum = 0;
			int tempsearchnum = 0;
			int[] tempHitnum = new int[max];
			int[] hitNumByFiles = new int[max];
			List<string> srclist = new List<string>();
			List<string> tarlist = new List<string>();
			List<List<string>> tarlistofAll = new List<List<string>>();
			searchFunc mysearch = new searchFunc();
			for (int j = 0; j < files.Length; j++)
			{
				string[] temp = File.ReadAllLines(files[j], myenco);
				srclist.AddRange(temp);
				for (int i = 0; i < max; i++)
				{
					// Each translation path is built by baseFun.getEnPath from the source path,
					// the source prefix and translation i's prefix; one missing file ends the
					// whole search before anything is shown or saved.
					string tarpath = baseFun.getEnPath(files[j], engQz, allQzlist[i]);
					if (!File.Exists(tarpath))
					{
						MessageBox.Show(tarpath + searchInfo.NotExist, searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					string[] tarList = File.ReadAllLines(tarpath, myenco);
					tarlist = new List<string>();
					tarlist.AddRange(tarList);
					tarlistofAll.Add(tarlist);
				}
				// Matching is line by line, so every translation must have exactly as many lines
				// as its source file.
				for (int i = 0; i < tarlistofAll.Count; i++)
				{
					if (srclist.Count != tarlistofAll[i].Count)
					{
						MessageBox.Show(searchInfo.SLqz +files [j ]+ "\r\n"+searchInfo.TLqz +baseFun.getEnPath(files[j],engQz,allQzlist[i])+"\r\n"+ searchInfo.NotAligned,searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				// The case checkbox picks the search variant; j is passed so each result can refer
				// back to its index in files.
				if (isIgnorantCase)
				{
				   //给出结果 
				   result = mysearch.searchInMultiTxtCommonIgnoreCase(ccKeyWord, ceKeyWord, srclist, tarlistofAll, needSearchYBQZlist, allQzlist, allTargetQz, j, ref tempsearchnum, ref hitNumByFiles,MultiLetters);//给出结果
				}
				else
				{
				   result = mysearch.searchInMultiTxtCommon(ccKeyWord,ceKeyWord,srclist,tarlistofAll, needSearchYBQZlist ,allQzlist,allTargetQz,j,ref tempsearchnum,ref hitNumByFiles,MultiLetters);
				}
				// Per-file counts are added into the totals, e.g. per-translation hits [3,1] from
				// one file and [2,0] from the next give tempHitnum [5,1].
				totalnum +=tempsearchnum ;
				for (int i = 0;i < tempHitnum .Length; i++)
				{
					tempHitnum[i] +=hitNumByFiles [i];
				}
				TotalSearchresult.AddRange(result);
				// The per-file lists are emptied after their results have been copied into
				// TotalSearchresult, so the next source file starts from empty lists.
				tarlistofAll.Clear(); 
				srclist.Clear();
				result.Clear();
				//解决重复累加的问题
				tempsearchnum = 0;
				// A fresh array is used because the search fills hitNumByFiles through ref, and
				// reusing it would carry one file's counts into the next.
				hitNumByFiles = new int[max];

			}
			if (TotalSearchresult.Count == 0)
			{           
				MessageBox.Show(searchInfo.NotFound, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.webBrowser1.DocumentText = "";
			}
			else
			{
				//输出结果 
				saveResult sr = new saveResult(); 
				// The report is built from the summed counts, and the same results are then
				// written to the save folder with the chosen encoding.
				string repstr = sr.getResultMulti(TotalSearchresult,totalnum,tempHitnum,engQz,allQzlist);
				//保存检索结果，resultIndex是files中的下标
				sr.SaveResultMulti(TotalSearchresult, savedir, myenco, new List<string>(files), max);
				this.webBrowser1.DocumentText = repstr;
			}
		}

		/// <summary>
		/// Unchecks and disables all sixteen pairs, then enables and checks the first max, so
		/// exactly max translations are selectable afterwards.
		/// </summary>
		private void setControls(int max)
		{
			for (int i = 0; i < 16; i++)
			{
				cbList[i].Checked = false;
				cbList[i].Enabled = false;
				tbList[i].Enabled = false;
			}
			for (int i = 0; i < max; i++)
			{
				cbList[i].Enabled = true;
				cbList[i].Checked = true;
				tbList[i].Enabled = true;
			}
	
		}
		/// <summary>
		/// Prefixes are trimmed here, so spaces typed or loaded into the boxes do not reach the
		/// file-name building.
		/// </summary>
		private List<string> getQZlist(int max,ref List <string> allTargetQzlist,ref List<string> allTargetQz)
		{
			List<string> templist = new List<string>();
			allTargetQzlist.Clear();
			for (int i = 0; i < max; i++)
			{
				allTargetQzlist.Add(tbList[i].Text.Trim());
				if(tbList[i].Enabled && cbList[i].Checked)
				   templist.Add(tbList[i].Text.Trim());
			}
			for (int i = 0; i < tbList.Count; i++)
			{
				allTargetQz.Add(tbList[i].Text.Trim());
			}
			return templist;
		}

		/// <summary>
		/// Same reset as the constructor: for index 3, i.e. 5 translations, boxes 1 to 5 become
		/// enabled and checked and 6 to 16 are disabled.
		/// </summary>
		private void cbybs_SelectedIndexChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < 16; i++)
			{
				cbList[i].Checked = false;
				cbList[i].Enabled = false;
				tbList[i].Enabled = false;
			}
			for (int i = 0; i < 2 + cbybs.SelectedIndex ; i++)
			{
				cbList[i].Enabled = true;
				cbList[i].Checked = true;
				tbList[i].Enabled = true;
			}
		}
		private void btnSelSource_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog openFolderDialog = new FolderBrowserDialog();
			openFolderDialog.Description =searchInfo .SourceDirectory ;
			openFolderDialog.ShowNewFolderButton = false;
			// The dialog opens at the process's current directory; cancelling leaves the text box
			// unchanged.
			openFolderDialog.SelectedPath = Directory.GetCurrentDirectory();
			if (openFolderDialog.ShowDialog() == DialogResult.OK)
			{
				this.txtSourcePath.Text = openFolderDialog.SelectedPath;
			}

		}

		private void btnSelSave_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog openFolderDialog = new FolderBrowserDialog();
			openFolderDialog.Description =searchInfo .SaveDirectory ;
			openFolderDialog.ShowNewFolderButton =false ;
			openFolderDialog.SelectedPath = Directory.GetCurrentDirectory();
			if (openFolderDialog.ShowDialog() == DialogResult.OK) this.txtSavePath.Text= openFolderDialog.SelectedPath;
		}

         
		private void combEnco_SelectedIndexChanged(object sender, EventArgs e)
		{
			// myenco is Encoding.Default until a choice is made here, and it is used for every
			// source, translation and prefix file read afterwards.
			myenco = baseFun.getEnco(combEnco);
		}


		/// <summary>
		/// Double-clicking the source prefix box loads every prefix from a text file whose first
		/// meaningful line is the source prefix and whose following lines are the translation
		/// prefixes, in order.
		/// </summary>
		private void tbSourqz_DoubleClick(object sender, EventArgs e)
		{
			string fp = "";
			OpenFileDialog openfileDialog = new OpenFileDialog();
			openfileDialog.Filter = searchInfo.TextFile ;
			openfileDialog.Title = searchInfo.SourceDirectory ;

			if (openfileDialog.ShowDialog() == DialogResult.OK)
			{
				fp = openfileDialog.FileName;
			}
			// A cancelled dialog leaves fp empty, so it fails this check and shows the not-exist
			// message.
			if (!File.Exists(fp))
			{
				MessageBox.Show(searchInfo.NotExist , searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string[] lines = System.IO.File.ReadAllLines(fp ,myenco );
			List <string  > tempstr = new List<string>();
			for (int i = 0; i < lines.Length; i++)
			{
				if (lines[i].Trim().Length == 0 || lines[i].StartsWith("//"))
				{
					continue;
				}
				tempstr.Add(lines[i]);
			}
			int temp = cbybs .SelectedIndex +2;
			if (tempstr.Count == 1)
			{
				MessageBox.Show(searchInfo.compare, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The file must have exactly one line more than the translation count, e.g. 4 lines
			// when 3 translations are selected; a single line fails as well.
			if (tempstr.Count - 1 != (temp))
			{
				MessageBox.Show(searchInfo.compare, searchInfo.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			//显示在输入框上	
			tbSourqz.Text = tempstr[0].Trim();
			for (int i = 1; i < tempstr.Count; i ++)
			{
				// Line i goes into translation box i-1; these lines are stored untrimmed, unlike
				// the source prefix.
				tbList[i-1].Text = tempstr[i];
			}	
		}

		private void cbcase_CheckedChanged(object sender, EventArgs e)
		{
			// isIgnorantCase is the inverse of the checkbox, which starts checked, so searches are
			// case-sensitive by default.
			if (cbCaseSensitive.Checked)
				isIgnorantCase = false;
			else
				isIgnorantCase = true; 
		}

		private void FrmCommonMultiSearch_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Clears the main form's field that refers to this form once it closes.
			FM5.frmCommonmultisearch = null;
		}

		private void FrmCommonMultiSearch_Load(object sender, EventArgs e)
		{
			bool isFontError = false;
			try
			{
				// The saved font is applied to the text boxes in four groups; an unusable saved
				// font throws and sends control to the catch block.
				foreach (Control  c  in   multigroupBox3.Controls)
				{
					if(c.GetType().ToString()=="System.Windows.Forms.TextBox")
					{	
						c.Font = new Font(Properties.Settings.Default.fontName ,Properties .Settings.Default .fontSize );
					}
				}
				foreach (Control c in groupBox5 .Controls)
				{
					if(c.GetType().ToString()=="System.Windows.Forms.TextBox")
					{	
						c.Font = new Font(Properties.Settings.Default.fontName ,Properties .Settings.Default .fontSize );
					}
				}
				foreach (Control c in multigroupBox8 .Controls)
				{
					if(c.GetType().ToString()=="System.Windows.Forms.TextBox")
					{	
						c.Font = new Font(Properties.Settings.Default.fontName ,Properties .Settings.Default .fontSize  );
					}
				}
				foreach (Control c in multigroupBox10 .Controls)
				{
					if(c.GetType().ToString()=="System.Windows.Forms.TextBox")
					{	
						c.Font = new Font(Properties.Settings.Default.fontName ,Properties .Settings.Default .fontSize);
					}
				}
			}
			catch(Exception e1)
			{
				// If the saved font cannot be used, Tahoma 9 is applied and the error is shown
				// before the language step below runs, which then uses Tahoma 9 too.
				isFontError = true;
				foreach (Control c in multigroupBox3 .Controls)
				{
					if(c.GetType().ToString()=="System.Windows.Forms.TextBox")
					{	
						c.Font = new Font("Tahoma", 9);
					}
				}
				foreach (Control c in groupBox5 .Controls)
				{
					if(c.GetType().ToString()=="System.Windows.Forms.TextBox")
					{	
						c.Font = new Font("Tahoma", 9);
					}
				}
				foreach (Control c in multigroupBox8 .Controls)
				{
					if(c.GetType().ToString()=="System.Windows.Forms.TextBox")
					{	
						c.Font = new Font("Tahoma", 9);
					}
				}
				MessageBox.Show(searchInfo.FontSettingError +"\r\n"+e1.ToString(), searchInfo.Errormessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			//窗体、菜单加载
			string curlanguage =BelbeRia.Properties.Settings.Default.languageSetting ;
			// After a font error, the language step uses Tahoma 9 as well, so the controls get the
			// same fallback as the text boxes.
			string fontname =isFontError ? "Tahoma" : BelbeRia.Properties.Settings.Default.fontName ;
			float fontsize =isFontError ? 9 : BelbeRia.Properties.Settings.Default.fontSize ;

			List<Control> controlslist = new List<Control>();
			// Collects the controls under the tab control through baseFun.getControls and restyles
			// each one with the chosen font, keeping its style.
			controlslist=baseFun.getControls(this.tabControl1);
			string strNew="";
			if(curlanguage!="Chinese")
			{
				foreach(Control mnu in controlslist)
				{
                    mnu.Font =new Font(fontname,fontsize, mnu.Font.Style);
					// Each control's text is looked up by its name and language; the marker
					// "menuErro" means no entry was found, and the text is then left unchanged.
					strNew=languageSetting.returnFaceName(mnu.Name, curlanguage );
					if(strNew!="menuErro")
					{
						mnu.Text=strNew;
					}
				}
			}
			else
			{
				foreach(Control mnu in controlslist)
				{
					mnu.Font =new Font(fontname,fontsize, mnu.Font.Style);
				strNew=languageSetting.returnFaceName(mnu.Name, curlanguage );
				if(strNew!="menuErro")
				{
					mnu.Text=strNew;
				}
					}
			}
		}
	}
}
