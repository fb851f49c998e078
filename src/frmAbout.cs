/*
 * Shows a credits window opened from the main form's menu. The load step fills the large label
 * with multi-line text and sets the caption of a small green label that works as a link: clicking
 * it opens the project website, and it turns red while the pointer rests on it. Closing the window
 * clears the main form's reference to it, so the menu can open a new one.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
namespace BelbeRia
{
    public partial class frmAbout : Form
    {
        public FrmMain FM6 = null;
        /// <summary>
        /// The main form passes itself in so that FormClosing can reset its frmabout field.
        /// </summary>
        public frmAbout(FrmMain frmMain)
        {
            FM6 = frmMain;
            InitializeComponent();
        }

        private const string strWebHead = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html\"; charset=\"utf-8\"/></head><body>";
        private const string strTableHead = "<table align=\"center\" border=\"0\" border=\"0\" cellpadding=\"12\" cellspacing=\"12\" bordercolor=\"#76A4C0\" style=\"font-size:12px;border-collapse: collapse\">";
        private const string strWebEnd = "</table></body></html>";
        private void frmAbout_Load(object sender, EventArgs e)
        {
            StringBuilder aboutcr6 = new StringBuilder();
            StringBuilder enabout6 = new StringBuilder();
            aboutcr6.Append(strWebHead);
            aboutcr6.Append(strTableHead);
            aboutcr6.Append("<tr><td><font color = '#0B615E'>");
            aboutcr6.Append("BelbeRia属于免费的绿色软件，主要用于检索双语、多语<br/>");
            aboutcr6.Append("平行语料。软件得到北外王立老师及语料库论坛（corpus4u）<br/>");
            aboutcr6.Append("网友的支持与帮助。在开发过程中，赵明与孙涛两位老师提<br/>");
            aboutcr6.Append("供了大量的双语、多语测试语料，不厌其烦的对软件进行测试与<br/>");
            aboutcr6.Append("反馈，并提出了许多宝贵意见。在此对大家表示衷心的感谢！<br/><br/>");
            aboutcr6.Append("在浙江大学周文教授的建议下，开发了双语界面，并可根据需<br/>");
            aboutcr6.Append("要把界面翻译成任何一种语言，在此对周老师表示衷心的感谢！<br/><br/>");
            aboutcr6.Append("如果您在使用中有更好的建议，欢迎写信给我们，我们的邮箱是：<br/>");
            aboutcr6.Append("wufan@mail.example。<br/><br/>");
            aboutcr6.Append("BelbeRia是在示例学院博士生导师陈静教授指导下，由<br/>");
            aboutcr6.Append("计算语言学博士吴凡设计开发。如果您想了解更多的信息，<br/>");
            aboutcr6.Append("欢迎访问我们的网站：</font><br/><br/>");
            aboutcr6.Append("<a href = \"http://corpus.example/\"><font size ='4'>样本实验室</font></a>");
            aboutcr6.Append("</td></tr>");
            aboutcr6.Append(strWebEnd);

            // The \r\n pairs break lines inside the label; the rest of the text wraps to the
            // label's width.
            enabout6.Append("LANRENO ParaConc is a free software designed for bilingual and multilingual corpus retrieval.\r\n");
            enabout6.Append("We are much grateful to Mr Zhao Ming and Mr Sun Tao for their provision of abundant");
            enabout6.Append(" bilingual and multilingual corpora , their repeated tests, and their valuable feedbacks and suggestions.");
            enabout6.Append(" We are also obliged to the support and help from Mr Wang Li at BFSU and many other friends at Corpus4u.");
            enabout6.Append(" We appreciate Prof. Zhou Wen’s suggestion to develop a bilingual interface, and thank Dr Lin Bo");
            enabout6.Append(" for providing the English version of the interface. This interface can be translated into any language as needed.\r\n");
            enabout6.Append("if you have any suggestion, please contact us at\r\n wufan@mail.example.\r\n");
            enabout6.Append("BelbeRia is developed by Dr Wu Fan, under the guidance and supervision of Prof. Chen Jing of Sample Institute.");
            enabout6.Append(" For more information, please visit our website:\r\n");
            // ChineseLB gets the English text built in enabout6. urlLB1 sits inside its area near
            // the bottom and is drawn on top because it was added to Controls first.
            ChineseLB.Text = enabout6.ToString();
            urlLB1.Text = "Sample Lab";
        }

        private void frmAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this reset, later menu clicks would find a non-null field and do nothing.
            FM6.frmabout = null;
        }

        private void urlLB1_Click(object sender, EventArgs e)
        {
            // Process.Start hands the web address to the shell, which opens it in the default
            // browser.
            Process.Start("http://corpus.example/");
        }

        private void urlLB1_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires only after the pointer has rested on the label for a moment, so the
            // colour change lags behind entry.
            urlLB1.ForeColor = System.Drawing.Color.Red;
        }

        private void urlLB1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the green set in the designer.
            urlLB1.ForeColor = System.Drawing.Color.Green;
        }
    }
}
