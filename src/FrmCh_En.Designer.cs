namespace BelbeRia
{
    partial class FrmCh_En
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCh_En));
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
            this.groupBox6.Controls.Add(this.tbCharacter);
            this.groupBox6.Location = new System.Drawing.Point(4, 389);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(588, 149);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "请输入英语的所有字母";
            // 
            // tbCharacter
            // 
            this.tbCharacter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCharacter.Location = new System.Drawing.Point(3, 17);
            this.tbCharacter.Multiline = true;
            this.tbCharacter.Name = "tbCharacter";
            this.tbCharacter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCharacter.Size = new System.Drawing.Size(582, 129);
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
            // FrmCh_En
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 590);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmCh_En";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "English-Chinese bilingual search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCh_En_FormClosing);
            this.Load += new System.EventHandler(this.FrmCh_En_Load);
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

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ListBox listPath;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox combTxtPath;
        private System.Windows.Forms.GroupBox groupBox6;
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
        private System.Windows.Forms.TextBox qzEn;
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
        private System.Windows.Forms.ComboBox combEnOrCh;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox tbnum;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label multilabel14;
        private System.Windows.Forms.Label multilabel15;
        private System.Windows.Forms.Button btnOneToOne;
        private System.Windows.Forms.TextBox keywordEn;
        private System.Windows.Forms.TextBox keywordCh;
        private System.Windows.Forms.RadioButton cbKeyCenter;
        private System.Windows.Forms.RadioButton cbKeyLeftAndRight;
        private System.Windows.Forms.CheckBox cbnoBorder;
        private System.Windows.Forms.RadioButton cbSearchInPartial;
        private System.Windows.Forms.RadioButton cbSearchInAll;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox combEnco;
        private System.Windows.Forms.Button btnDelAllTxt;
        private System.Windows.Forms.Button btnSelAllTxt;
    }
}
