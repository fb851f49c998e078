/*
 * Acts as the application's main window. Each menu click opens one search or about window and
 * passes this form to it, and the load step relabels the menu in the language stored in user
 * settings. Each open child is kept in its public field, so a second click while that field is set
 * does nothing. The about window clears its own field on closing, so it can be opened again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelbeRia
{
    public partial class FrmMain : Form
    {
        //一对一平行语料检索
        //以汉语为基础的英语检索
        public FrmCh_En frmch_en = null;
        
        //法语,诚可以当作拉丁文字的基础doc或docx
        public frmForeignLanguage frmforeign=null;
       
        //正则式检索
        public FrmRegEx frmRegEx = null;

        //一对多平行语料多语检索
        //基于字符的多语平行语料检索
        public FrmMultiSearch frmmultisearch = null;

        //一对多平行语料多语检索
        //基于字符的多语平行语料检索,支持中文
        public FrmCommonMultiSearch frmCommonmultisearch = null;

        //关于我们
        public frmAbout frmabout = null;

        //界面的语言设置
        public List<paralanguage> paraLan = new List<paralanguage>();
        public FrmMain()
        {
            InitializeComponent();
        }

        private void menuChEn_Click(object sender, EventArgs e)
        {
            // While the field still holds a window, the click neither creates nor focuses another
            // one; it stays blocked until something sets the field back to null.
            if (frmch_en == null)
            {
                frmch_en = new FrmCh_En(this);
                frmch_en.Show();
            }
        }

        private void menuForeign_Click(object sender, EventArgs e)
        {
            if (frmforeign == null)
            {
                frmforeign = new frmForeignLanguage(this);
                frmforeign.Show();
            }
        }

        private void menuRegEx_Click(object sender, EventArgs e)
        {
            if (frmRegEx == null)
            {
                frmRegEx = new FrmRegEx(this);
                frmRegEx.Show();
            }
        }

        private void menuMulti_Click(object sender, EventArgs e)
        {
            if (frmmultisearch == null)
            {
                frmmultisearch = new FrmMultiSearch(this);
                frmmultisearch.Show();
            }
        }

        private void menuCommon_Click(object sender, EventArgs e)
        {
            if (frmCommonmultisearch == null)
            {
                frmCommonmultisearch = new FrmCommonMultiSearch(this);
                frmCommonmultisearch.Show();
            }
        }

        private void menuabouUs_Click(object sender, EventArgs e)
        {
            if (frmabout == null)
            {
                // frmAbout sets frmabout back to null in its FormClosing handler, so a click after
                // it closes builds a fresh window.
                frmabout = new frmAbout(this);
                frmabout.Show();
            }
        }

        /// <summary>
        /// Reloads the language list and shows how many entries it holds.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
             languageSetting laSetting = new languageSetting();
             paraLan = laSetting.loadLanguageSetting();
             MessageBox.Show(paraLan.Count.ToString());
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            languageSetting laSetting = new languageSetting();
            paraLan = laSetting.loadLanguageSetting();
            string language = BelbeRia.Properties.Settings.Default.languageSetting;
            // Walks only the top-level items and their direct drop-down items. The foreach cast
            // expects every top-level entry to be a ToolStripMenuItem, and any deeper submenu
            // would keep its designer text.
            foreach (ToolStripMenuItem toolStripMenuItem in menuabout.Items)
            {
                // The lookup key is the item's Name, not its Text, so renaming an item in the
                // designer changes which translated label it gets.
                toolStripMenuItem.Text = languageSetting.returnFaceName(toolStripMenuItem.Name, language);
                foreach (ToolStripDropDownItem toolStripDropDownItem in toolStripMenuItem.DropDownItems)
                {
                    toolStripDropDownItem.Text = languageSetting.returnFaceName(toolStripDropDownItem.Name, language);
                }
            }

            // The footer label gets fixed English text and is not translated.
            bottonLB.Text = "BelbeRia V0.3 (Sample Institute parallel corpus retrieval software). Design: wufan. Advisor: Professor Chen Jing.";
        }

        
    }
}
