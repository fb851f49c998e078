using BelbeRia; 

namespace BelbeRia
{
	partial class FrmCommonMultiSearch
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox multigroupBox4;
		private System.Windows.Forms.CheckBox cbNum8;
		private System.Windows.Forms.CheckBox cbNum7;
		private System.Windows.Forms.CheckBox cbNum6;
		private System.Windows.Forms.CheckBox cbNum5;
		private System.Windows.Forms.CheckBox cbNum4;
		private System.Windows.Forms.CheckBox cbNum3;
		private System.Windows.Forms.CheckBox cbNum2;
		private System.Windows.Forms.CheckBox cbNum1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label multilabel3;
		private System.Windows.Forms.ComboBox cbybs;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnSelSave;
		private System.Windows.Forms.Button btnSelSource;
		private System.Windows.Forms.TextBox txtSavePath;
		private System.Windows.Forms.TextBox txtSourcePath;
		private System.Windows.Forms.CheckBox cbCaseSensitive;
		private System.Windows.Forms.GroupBox multigroupBox6;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox multigroupBox10;
		private System.Windows.Forms.Label multilabel14;
		private System.Windows.Forms.Label multilabel15;
		private System.Windows.Forms.Button btnOneToOne;
		private System.Windows.Forms.TextBox keywordEn;
		private System.Windows.Forms.TextBox keywordCh;
		private System.Windows.Forms.CheckBox cbNum16;
		private System.Windows.Forms.CheckBox cbNum15;
		private System.Windows.Forms.CheckBox cbNum14;
		private System.Windows.Forms.CheckBox cbNum13;
		private System.Windows.Forms.CheckBox cbNum12;
		private System.Windows.Forms.CheckBox cbNum11;
		private System.Windows.Forms.CheckBox cbNum10;
		private System.Windows.Forms.CheckBox cbNum9;
		private System.Windows.Forms.GroupBox multigroupBox3;
		private System.Windows.Forms.TextBox tbSourqz;
		private System.Windows.Forms.Label SLqz;
		private System.Windows.Forms.GroupBox multigroupBox8;
		private System.Windows.Forms.TextBox tbTargetQz16;
		private System.Windows.Forms.TextBox tbTargetQz8;
		private System.Windows.Forms.TextBox tbTargetQz12;
		private System.Windows.Forms.TextBox tbTargetQz4;
		private System.Windows.Forms.TextBox tbTargetQz15;
		private System.Windows.Forms.TextBox tbTargetQz7;
		private System.Windows.Forms.TextBox tbTargetQz11;
		private System.Windows.Forms.TextBox tbTargetQz3;
		private System.Windows.Forms.TextBox tbTargetQz14;
		private System.Windows.Forms.TextBox tbTargetQz6;
		private System.Windows.Forms.TextBox tbTargetQz10;
		private System.Windows.Forms.TextBox tbTargetQz2;
		private System.Windows.Forms.TextBox tbTargetQz13;
		private System.Windows.Forms.TextBox tbTargetQz5;
		private System.Windows.Forms.TextBox tbTargetQz9;
		private System.Windows.Forms.TextBox tbTargetQz1;
		private System.Windows.Forms.ComboBox combEnco;

		private System.Collections.Generic.List<System.Windows.Forms.CheckBox> cbList = new System.Collections.Generic.List<System.Windows.Forms.CheckBox>();
		private System.Collections.Generic.List<System.Windows.Forms.TextBox> tbList = new System.Collections.Generic.List<System.Windows.Forms.TextBox>();
		public System .Collections.Generic .List<string> sourcePathList = new System.Collections.Generic .List<string>(); 
		public System .Collections.Generic .List<string> needSearchNameList = new System.Collections.Generic .List<string>(); 
		public System .Collections.Generic .List<string> pathNameList = new System.Collections.Generic .List<string>();
		public System .Collections.Generic .List<string> CHstoplist = new System.Collections.Generic .List<string>();
		public System.Collections.Generic.List<string> ENstoplist = new System.Collections.Generic.List<string>();
		public bool isIgnorantCase = false;
		public int sortType = 0;

		public System.Collections.Generic.List<searchResultMulti> TotalSearchresult = new System.Collections.Generic.List<searchResultMulti>();
		public System.Text.Encoding myenco = System.Text.Encoding.Default;

		/// <summary>
		/// 存储所有的字母变体
		/// </summary>
		public System.Collections.Generic.List<string> MultiLetters = new System.Collections.Generic.List<string>();
		public  FrmMain FM5 ;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommonMultiSearch));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.multigroupBox3 = new System.Windows.Forms.GroupBox();
			this.multigroupBox8 = new System.Windows.Forms.GroupBox();
			this.tbTargetQz16 = new System.Windows.Forms.TextBox();
			this.tbTargetQz8 = new System.Windows.Forms.TextBox();
			this.tbTargetQz12 = new System.Windows.Forms.TextBox();
			this.tbTargetQz4 = new System.Windows.Forms.TextBox();
			this.tbTargetQz15 = new System.Windows.Forms.TextBox();
			this.tbTargetQz7 = new System.Windows.Forms.TextBox();
			this.tbTargetQz11 = new System.Windows.Forms.TextBox();
			this.tbTargetQz3 = new System.Windows.Forms.TextBox();
			this.tbTargetQz14 = new System.Windows.Forms.TextBox();
			this.tbTargetQz6 = new System.Windows.Forms.TextBox();
			this.tbTargetQz10 = new System.Windows.Forms.TextBox();
			this.tbTargetQz2 = new System.Windows.Forms.TextBox();
			this.tbTargetQz13 = new System.Windows.Forms.TextBox();
			this.tbTargetQz5 = new System.Windows.Forms.TextBox();
			this.tbTargetQz9 = new System.Windows.Forms.TextBox();
			this.tbTargetQz1 = new System.Windows.Forms.TextBox();
			this.tbSourqz = new System.Windows.Forms.TextBox();
			this.SLqz = new System.Windows.Forms.Label();
			this.multigroupBox4 = new System.Windows.Forms.GroupBox();
			this.cbNum16 = new System.Windows.Forms.CheckBox();
			this.cbNum8 = new System.Windows.Forms.CheckBox();
			this.cbNum15 = new System.Windows.Forms.CheckBox();
			this.cbNum7 = new System.Windows.Forms.CheckBox();
			this.cbNum14 = new System.Windows.Forms.CheckBox();
			this.cbNum6 = new System.Windows.Forms.CheckBox();
			this.cbNum13 = new System.Windows.Forms.CheckBox();
			this.cbNum5 = new System.Windows.Forms.CheckBox();
			this.cbNum12 = new System.Windows.Forms.CheckBox();
			this.cbNum4 = new System.Windows.Forms.CheckBox();
			this.cbNum11 = new System.Windows.Forms.CheckBox();
			this.cbNum10 = new System.Windows.Forms.CheckBox();
			this.cbNum3 = new System.Windows.Forms.CheckBox();
			this.cbNum9 = new System.Windows.Forms.CheckBox();
			this.cbNum2 = new System.Windows.Forms.CheckBox();
			this.cbNum1 = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.combEnco = new System.Windows.Forms.ComboBox();
			this.cbCaseSensitive = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.multilabel3 = new System.Windows.Forms.Label();
			this.cbybs = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSelSave = new System.Windows.Forms.Button();
			this.btnSelSource = new System.Windows.Forms.Button();
			this.txtSavePath = new System.Windows.Forms.TextBox();
			this.txtSourcePath = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.multigroupBox6 = new System.Windows.Forms.GroupBox();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.multigroupBox10 = new System.Windows.Forms.GroupBox();
			this.multilabel14 = new System.Windows.Forms.Label();
			this.multilabel15 = new System.Windows.Forms.Label();
			this.btnOneToOne = new System.Windows.Forms.Button();
			this.keywordEn = new System.Windows.Forms.TextBox();
			this.keywordCh = new System.Windows.Forms.TextBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.multigroupBox3.SuspendLayout();
			this.multigroupBox8.SuspendLayout();
			this.multigroupBox4.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.multigroupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.multigroupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1000, 590);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPage1.Size = new System.Drawing.Size(992, 560);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "载入语料及检索参数设置";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.multigroupBox3);
			this.groupBox1.Controls.Add(this.multigroupBox4);
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Controls.Add(this.groupBox5);
			this.groupBox1.Location = new System.Drawing.Point(8, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(957, 533);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// multigroupBox3
			// 
			this.multigroupBox3.Controls.Add(this.multigroupBox8);
			this.multigroupBox3.Controls.Add(this.tbSourqz);
			this.multigroupBox3.Controls.Add(this.SLqz);
			this.multigroupBox3.Location = new System.Drawing.Point(32, 395);
			this.multigroupBox3.Name = "multigroupBox3";
			this.multigroupBox3.Size = new System.Drawing.Size(901, 119);
			this.multigroupBox3.TabIndex = 8;
			this.multigroupBox3.TabStop = false;
			this.multigroupBox3.Text = "请输入原著和译著的前缀";
			// 
			// multigroupBox8
			// 
			this.multigroupBox8.Controls.Add(this.tbTargetQz16);
			this.multigroupBox8.Controls.Add(this.tbTargetQz8);
			this.multigroupBox8.Controls.Add(this.tbTargetQz12);
			this.multigroupBox8.Controls.Add(this.tbTargetQz4);
			this.multigroupBox8.Controls.Add(this.tbTargetQz15);
			this.multigroupBox8.Controls.Add(this.tbTargetQz7);
			this.multigroupBox8.Controls.Add(this.tbTargetQz11);
			this.multigroupBox8.Controls.Add(this.tbTargetQz3);
			this.multigroupBox8.Controls.Add(this.tbTargetQz14);
			this.multigroupBox8.Controls.Add(this.tbTargetQz6);
			this.multigroupBox8.Controls.Add(this.tbTargetQz10);
			this.multigroupBox8.Controls.Add(this.tbTargetQz2);
			this.multigroupBox8.Controls.Add(this.tbTargetQz13);
			this.multigroupBox8.Controls.Add(this.tbTargetQz5);
			this.multigroupBox8.Controls.Add(this.tbTargetQz9);
			this.multigroupBox8.Controls.Add(this.tbTargetQz1);
			this.multigroupBox8.Location = new System.Drawing.Point(212, 13);
			this.multigroupBox8.Name = "multigroupBox8";
			this.multigroupBox8.Size = new System.Drawing.Size(683, 100);
			this.multigroupBox8.TabIndex = 2;
			this.multigroupBox8.TabStop = false;
			this.multigroupBox8.Text = "译著前缀，从左到右，从上到下排列";
			// 
			// tbTargetQz16
			// 
			this.tbTargetQz16.Location = new System.Drawing.Point(533, 59);
			this.tbTargetQz16.Name = "tbTargetQz16";
			this.tbTargetQz16.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz16.TabIndex = 12;
			this.tbTargetQz16.Text = "t16-";
			// 
			// tbTargetQz8
			// 
			this.tbTargetQz8.Location = new System.Drawing.Point(533, 27);
			this.tbTargetQz8.Name = "tbTargetQz8";
			this.tbTargetQz8.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz8.TabIndex = 13;
			this.tbTargetQz8.Text = "t8-";
			// 
			// tbTargetQz12
			// 
			this.tbTargetQz12.Location = new System.Drawing.Point(276, 59);
			this.tbTargetQz12.Name = "tbTargetQz12";
			this.tbTargetQz12.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz12.TabIndex = 10;
			this.tbTargetQz12.Text = "t12-";
			// 
			// tbTargetQz4
			// 
			this.tbTargetQz4.Location = new System.Drawing.Point(276, 27);
			this.tbTargetQz4.Name = "tbTargetQz4";
			this.tbTargetQz4.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz4.TabIndex = 11;
			this.tbTargetQz4.Text = "t4-";
			// 
			// tbTargetQz15
			// 
			this.tbTargetQz15.Location = new System.Drawing.Point(467, 59);
			this.tbTargetQz15.Name = "tbTargetQz15";
			this.tbTargetQz15.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz15.TabIndex = 16;
			this.tbTargetQz15.Text = "t15-";
			// 
			// tbTargetQz7
			// 
			this.tbTargetQz7.Location = new System.Drawing.Point(467, 27);
			this.tbTargetQz7.Name = "tbTargetQz7";
			this.tbTargetQz7.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz7.TabIndex = 17;
			this.tbTargetQz7.Text = "t7-";
			// 
			// tbTargetQz11
			// 
			this.tbTargetQz11.Location = new System.Drawing.Point(210, 59);
			this.tbTargetQz11.Name = "tbTargetQz11";
			this.tbTargetQz11.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz11.TabIndex = 14;
			this.tbTargetQz11.Text = "t11-";
			// 
			// tbTargetQz3
			// 
			this.tbTargetQz3.Location = new System.Drawing.Point(210, 27);
			this.tbTargetQz3.Name = "tbTargetQz3";
			this.tbTargetQz3.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz3.TabIndex = 15;
			this.tbTargetQz3.Text = "t3-";
			// 
			// tbTargetQz14
			// 
			this.tbTargetQz14.Location = new System.Drawing.Point(401, 59);
			this.tbTargetQz14.Name = "tbTargetQz14";
			this.tbTargetQz14.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz14.TabIndex = 4;
			this.tbTargetQz14.Text = "t14-";
			// 
			// tbTargetQz6
			// 
			this.tbTargetQz6.Location = new System.Drawing.Point(401, 27);
			this.tbTargetQz6.Name = "tbTargetQz6";
			this.tbTargetQz6.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz6.TabIndex = 5;
			this.tbTargetQz6.Text = "t6-";
			// 
			// tbTargetQz10
			// 
			this.tbTargetQz10.Location = new System.Drawing.Point(144, 59);
			this.tbTargetQz10.Name = "tbTargetQz10";
			this.tbTargetQz10.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz10.TabIndex = 2;
			this.tbTargetQz10.Text = "t10-";
			// 
			// tbTargetQz2
			// 
			this.tbTargetQz2.Location = new System.Drawing.Point(144, 27);
			this.tbTargetQz2.Name = "tbTargetQz2";
			this.tbTargetQz2.Size = new System.Drawing.Size(59, 26);
			this.tbTargetQz2.TabIndex = 3;
			this.tbTargetQz2.Text = "t2-";
			// 
			// tbTargetQz13
			// 
			this.tbTargetQz13.Location = new System.Drawing.Point(342, 59);
			this.tbTargetQz13.Name = "tbTargetQz13";
			this.tbTargetQz13.Size = new System.Drawing.Size(52, 26);
			this.tbTargetQz13.TabIndex = 8;
			this.tbTargetQz13.Text = "t13-";
			// 
			// tbTargetQz5
			// 
			this.tbTargetQz5.Location = new System.Drawing.Point(342, 27);
			this.tbTargetQz5.Name = "tbTargetQz5";
			this.tbTargetQz5.Size = new System.Drawing.Size(52, 26);
			this.tbTargetQz5.TabIndex = 9;
			this.tbTargetQz5.Text = "t5-";
			// 
			// tbTargetQz9
			// 
			this.tbTargetQz9.Location = new System.Drawing.Point(85, 59);
			this.tbTargetQz9.Name = "tbTargetQz9";
			this.tbTargetQz9.Size = new System.Drawing.Size(52, 26);
			this.tbTargetQz9.TabIndex = 6;
			this.tbTargetQz9.Text = "t9-";
			// 
			// tbTargetQz1
			// 
			this.tbTargetQz1.Location = new System.Drawing.Point(85, 27);
			this.tbTargetQz1.Name = "tbTargetQz1";
			this.tbTargetQz1.Size = new System.Drawing.Size(52, 26);
			this.tbTargetQz1.TabIndex = 7;
			this.tbTargetQz1.Text = "t1-";
			// 
			// tbSourqz
			// 
			this.tbSourqz.Location = new System.Drawing.Point(105, 47);
			this.tbSourqz.Name = "tbSourqz";
			this.tbSourqz.Size = new System.Drawing.Size(68, 26);
			this.tbSourqz.TabIndex = 1;
			this.tbSourqz.Text = "s-";
			this.tbSourqz.DoubleClick += new System.EventHandler(this.tbSourqz_DoubleClick);
			// 
			// SLqz
			// 
			this.SLqz.AutoSize = true;
			this.SLqz.Location = new System.Drawing.Point(27, 50);
			this.SLqz.Name = "SLqz";
			this.SLqz.Size = new System.Drawing.Size(72, 16);
			this.SLqz.TabIndex = 0;
			this.SLqz.Text = "原著前缀";
			// 
			// multigroupBox4
			// 
			this.multigroupBox4.Controls.Add(this.cbNum16);
			this.multigroupBox4.Controls.Add(this.cbNum8);
			this.multigroupBox4.Controls.Add(this.cbNum15);
			this.multigroupBox4.Controls.Add(this.cbNum7);
			this.multigroupBox4.Controls.Add(this.cbNum14);
			this.multigroupBox4.Controls.Add(this.cbNum6);
			this.multigroupBox4.Controls.Add(this.cbNum13);
			this.multigroupBox4.Controls.Add(this.cbNum5);
			this.multigroupBox4.Controls.Add(this.cbNum12);
			this.multigroupBox4.Controls.Add(this.cbNum4);
			this.multigroupBox4.Controls.Add(this.cbNum11);
			this.multigroupBox4.Controls.Add(this.cbNum10);
			this.multigroupBox4.Controls.Add(this.cbNum3);
			this.multigroupBox4.Controls.Add(this.cbNum9);
			this.multigroupBox4.Controls.Add(this.cbNum2);
			this.multigroupBox4.Controls.Add(this.cbNum1);
			this.multigroupBox4.Location = new System.Drawing.Point(32, 267);
			this.multigroupBox4.Name = "multigroupBox4";
			this.multigroupBox4.Size = new System.Drawing.Size(898, 113);
			this.multigroupBox4.TabIndex = 7;
			this.multigroupBox4.TabStop = false;
			this.multigroupBox4.Text = "请选择您要在对齐的哪些译本中检索";
			// 
			// cbNum16
			// 
			this.cbNum16.AutoSize = true;
			this.cbNum16.Location = new System.Drawing.Point(754, 73);
			this.cbNum16.Name = "cbNum16";
			this.cbNum16.Size = new System.Drawing.Size(72, 16);
			this.cbNum16.TabIndex = 176;
			this.cbNum16.Tag = "16";
			this.cbNum16.Text = "第十六部";
			this.cbNum16.UseVisualStyleBackColor = true;
			// 
			// cbNum8
			// 
			this.cbNum8.AutoSize = true;
			this.cbNum8.Location = new System.Drawing.Point(754, 35);
			this.cbNum8.Name = "cbNum8";
			this.cbNum8.Size = new System.Drawing.Size(60, 16);
			this.cbNum8.TabIndex = 168;
			this.cbNum8.Tag = "8";
			this.cbNum8.Text = "第八部";
			this.cbNum8.UseVisualStyleBackColor = true;
			// 
			// cbNum15
			// 
			this.cbNum15.AutoSize = true;
			this.cbNum15.Location = new System.Drawing.Point(645, 73);
			this.cbNum15.Name = "cbNum15";
			this.cbNum15.Size = new System.Drawing.Size(72, 16);
			this.cbNum15.TabIndex = 175;
			this.cbNum15.Tag = "15";
			this.cbNum15.Text = "第十五部";
			this.cbNum15.UseVisualStyleBackColor = true;
			// 
			// cbNum7
			// 
			this.cbNum7.AutoSize = true;
			this.cbNum7.Location = new System.Drawing.Point(645, 35);
			this.cbNum7.Name = "cbNum7";
			this.cbNum7.Size = new System.Drawing.Size(60, 16);
			this.cbNum7.TabIndex = 167;
			this.cbNum7.Tag = "7";
			this.cbNum7.Text = "第七部";
			this.cbNum7.UseVisualStyleBackColor = true;
			// 
			// cbNum14
			// 
			this.cbNum14.AutoSize = true;
			this.cbNum14.Location = new System.Drawing.Point(536, 73);
			this.cbNum14.Name = "cbNum14";
			this.cbNum14.Size = new System.Drawing.Size(72, 16);
			this.cbNum14.TabIndex = 174;
			this.cbNum14.Tag = "14";
			this.cbNum14.Text = "第十四部";
			this.cbNum14.UseVisualStyleBackColor = true;
			// 
			// cbNum6
			// 
			this.cbNum6.AutoSize = true;
			this.cbNum6.Location = new System.Drawing.Point(536, 35);
			this.cbNum6.Name = "cbNum6";
			this.cbNum6.Size = new System.Drawing.Size(60, 16);
			this.cbNum6.TabIndex = 166;
			this.cbNum6.Tag = "6";
			this.cbNum6.Text = "第六部";
			this.cbNum6.UseVisualStyleBackColor = true;
			// 
			// cbNum13
			// 
			this.cbNum13.AutoSize = true;
			this.cbNum13.Location = new System.Drawing.Point(427, 73);
			this.cbNum13.Name = "cbNum13";
			this.cbNum13.Size = new System.Drawing.Size(72, 16);
			this.cbNum13.TabIndex = 173;
			this.cbNum13.Tag = "13";
			this.cbNum13.Text = "第十三部";
			this.cbNum13.UseVisualStyleBackColor = true;
			// 
			// cbNum5
			// 
			this.cbNum5.AutoSize = true;
			this.cbNum5.Location = new System.Drawing.Point(427, 35);
			this.cbNum5.Name = "cbNum5";
			this.cbNum5.Size = new System.Drawing.Size(60, 16);
			this.cbNum5.TabIndex = 165;
			this.cbNum5.Tag = "5";
			this.cbNum5.Text = "第五部";
			this.cbNum5.UseVisualStyleBackColor = true;
			// 
			// cbNum12
			// 
			this.cbNum12.AutoSize = true;
			this.cbNum12.Location = new System.Drawing.Point(318, 73);
			this.cbNum12.Name = "cbNum12";
			this.cbNum12.Size = new System.Drawing.Size(72, 16);
			this.cbNum12.TabIndex = 172;
			this.cbNum12.Tag = "12";
			this.cbNum12.Text = "第十二部";
			this.cbNum12.UseVisualStyleBackColor = true;
			// 
			// cbNum4
			// 
			this.cbNum4.AutoSize = true;
			this.cbNum4.Location = new System.Drawing.Point(318, 35);
			this.cbNum4.Name = "cbNum4";
			this.cbNum4.Size = new System.Drawing.Size(60, 16);
			this.cbNum4.TabIndex = 164;
			this.cbNum4.Tag = "4";
			this.cbNum4.Text = "第四部";
			this.cbNum4.UseVisualStyleBackColor = true;
			// 
			// cbNum11
			// 
			this.cbNum11.AutoSize = true;
			this.cbNum11.Location = new System.Drawing.Point(209, 73);
			this.cbNum11.Name = "cbNum11";
			this.cbNum11.Size = new System.Drawing.Size(72, 16);
			this.cbNum11.TabIndex = 171;
			this.cbNum11.Tag = "11";
			this.cbNum11.Text = "第十一部";
			this.cbNum11.UseVisualStyleBackColor = true;
			// 
			// cbNum10
			// 
			this.cbNum10.AutoSize = true;
			this.cbNum10.Location = new System.Drawing.Point(116, 73);
			this.cbNum10.Name = "cbNum10";
			this.cbNum10.Size = new System.Drawing.Size(60, 16);
			this.cbNum10.TabIndex = 170;
			this.cbNum10.Tag = "10";
			this.cbNum10.Text = "第十部";
			this.cbNum10.UseVisualStyleBackColor = true;
			// 
			// cbNum3
			// 
			this.cbNum3.AutoSize = true;
			this.cbNum3.Location = new System.Drawing.Point(209, 35);
			this.cbNum3.Name = "cbNum3";
			this.cbNum3.Size = new System.Drawing.Size(60, 16);
			this.cbNum3.TabIndex = 163;
			this.cbNum3.Tag = "3";
			this.cbNum3.Text = "第三部";
			this.cbNum3.UseVisualStyleBackColor = true;
			// 
			// cbNum9
			// 
			this.cbNum9.AutoSize = true;
			this.cbNum9.Location = new System.Drawing.Point(23, 73);
			this.cbNum9.Name = "cbNum9";
			this.cbNum9.Size = new System.Drawing.Size(60, 16);
			this.cbNum9.TabIndex = 169;
			this.cbNum9.Tag = "9";
			this.cbNum9.Text = "第九部";
			this.cbNum9.UseVisualStyleBackColor = true;
			// 
			// cbNum2
			// 
			this.cbNum2.AutoSize = true;
			this.cbNum2.Location = new System.Drawing.Point(116, 35);
			this.cbNum2.Name = "cbNum2";
			this.cbNum2.Size = new System.Drawing.Size(60, 16);
			this.cbNum2.TabIndex = 162;
			this.cbNum2.Tag = "2";
			this.cbNum2.Text = "第二部";
			this.cbNum2.UseVisualStyleBackColor = true;
			// 
			// cbNum1
			// 
			this.cbNum1.AutoSize = true;
			this.cbNum1.Location = new System.Drawing.Point(23, 35);
			this.cbNum1.Name = "cbNum1";
			this.cbNum1.Size = new System.Drawing.Size(60, 16);
			this.cbNum1.TabIndex = 161;
			this.cbNum1.Tag = "1";
			this.cbNum1.Text = "第一部";
			this.cbNum1.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.combEnco);
			this.groupBox4.Controls.Add(this.cbCaseSensitive);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.multilabel3);
			this.groupBox4.Controls.Add(this.cbybs);
			this.groupBox4.Location = new System.Drawing.Point(32, 168);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(898, 93);
			this.groupBox4.TabIndex = 5;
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
			this.combEnco.Location = new System.Drawing.Point(395, 41);
			this.combEnco.Name = "combEnco";
			this.combEnco.Size = new System.Drawing.Size(152, 24);
			this.combEnco.TabIndex = 5;
			this.combEnco.Text = "Default";
			this.combEnco.SelectedIndexChanged += new System.EventHandler(this.combEnco_SelectedIndexChanged);
			// 
			// cbCaseSensitive
			// 
			this.cbCaseSensitive.AutoSize = true;
			this.cbCaseSensitive.Checked = true;
			this.cbCaseSensitive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCaseSensitive.Location = new System.Drawing.Point(557, 43);
			this.cbCaseSensitive.Name = "cbCaseSensitive";
			this.cbCaseSensitive.Size = new System.Drawing.Size(84, 16);
			this.cbCaseSensitive.TabIndex = 2;
			this.cbCaseSensitive.Text = "大小写匹配";
			this.cbCaseSensitive.UseVisualStyleBackColor = true;
			this.cbCaseSensitive.CheckedChanged += new System.EventHandler(this.cbcase_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(288, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "语料编码";
			// 
			// multilabel3
			// 
			this.multilabel3.AutoSize = true;
			this.multilabel3.Location = new System.Drawing.Point(27, 45);
			this.multilabel3.Name = "multilabel3";
			this.multilabel3.Size = new System.Drawing.Size(88, 16);
			this.multilabel3.TabIndex = 1;
			this.multilabel3.Text = "选择译本数";
			// 
			// cbybs
			// 
			this.cbybs.FormattingEnabled = true;
			this.cbybs.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
			this.cbybs.Location = new System.Drawing.Point(203, 41);
			this.cbybs.Name = "cbybs";
			this.cbybs.Size = new System.Drawing.Size(69, 24);
			this.cbybs.TabIndex = 0;
			this.cbybs.Text = "2";
			this.cbybs.SelectedIndexChanged += new System.EventHandler(this.cbybs_SelectedIndexChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.btnSelSave);
			this.groupBox5.Controls.Add(this.btnSelSource);
			this.groupBox5.Controls.Add(this.txtSavePath);
			this.groupBox5.Controls.Add(this.txtSourcePath);
			this.groupBox5.Location = new System.Drawing.Point(32, 19);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(898, 143);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 93);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 13;
			this.label2.Text = "保存到";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 33);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "源文本目录 ";
			// 
			// btnSelSave
			// 
			this.btnSelSave.Location = new System.Drawing.Point(792, 84);
			this.btnSelSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnSelSave.Name = "btnSelSave";
			this.btnSelSave.Size = new System.Drawing.Size(77, 34);
			this.btnSelSave.TabIndex = 12;
			this.btnSelSave.Text = "选择";
			this.btnSelSave.UseVisualStyleBackColor = true;
			this.btnSelSave.Click += new System.EventHandler(this.btnSelSave_Click);
			// 
			// btnSelSource
			// 
			this.btnSelSource.Location = new System.Drawing.Point(792, 26);
			this.btnSelSource.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnSelSource.Name = "btnSelSource";
			this.btnSelSource.Size = new System.Drawing.Size(77, 33);
			this.btnSelSource.TabIndex = 11;
			this.btnSelSource.Text = "选择";
			this.btnSelSource.UseVisualStyleBackColor = true;
			this.btnSelSource.Click += new System.EventHandler(this.btnSelSource_Click);
			// 
			// txtSavePath
			// 
			this.txtSavePath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtSavePath.Location = new System.Drawing.Point(140, 80);
			this.txtSavePath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtSavePath.Multiline = true;
			this.txtSavePath.Name = "txtSavePath";
			this.txtSavePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSavePath.Size = new System.Drawing.Size(624, 53);
			this.txtSavePath.TabIndex = 9;
			// 
			// txtSourcePath
			// 
			this.txtSourcePath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtSourcePath.Location = new System.Drawing.Point(140, 17);
			this.txtSourcePath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtSourcePath.Multiline = true;
			this.txtSourcePath.Name = "txtSourcePath";
			this.txtSourcePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSourcePath.Size = new System.Drawing.Size(624, 53);
			this.txtSourcePath.TabIndex = 10;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.multigroupBox6);
			this.tabPage2.Controls.Add(this.groupBox7);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tabPage2.Size = new System.Drawing.Size(992, 560);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "检索提取";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// multigroupBox6
			// 
			this.multigroupBox6.Controls.Add(this.webBrowser1);
			this.multigroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multigroupBox6.Location = new System.Drawing.Point(4, 123);
			this.multigroupBox6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.multigroupBox6.Name = "multigroupBox6";
			this.multigroupBox6.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.multigroupBox6.Size = new System.Drawing.Size(984, 433);
			this.multigroupBox6.TabIndex = 5;
			this.multigroupBox6.TabStop = false;
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(4, 23);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(976, 406);
			this.webBrowser1.TabIndex = 0;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.multigroupBox10);
			this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox7.Location = new System.Drawing.Point(4, 4);
			this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.groupBox7.Size = new System.Drawing.Size(984, 119);
			this.groupBox7.TabIndex = 4;
			this.groupBox7.TabStop = false;
			// 
			// multigroupBox10
			// 
			this.multigroupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.multigroupBox10.Controls.Add(this.multilabel14);
			this.multigroupBox10.Controls.Add(this.multilabel15);
			this.multigroupBox10.Controls.Add(this.btnOneToOne);
			this.multigroupBox10.Controls.Add(this.keywordEn);
			this.multigroupBox10.Controls.Add(this.keywordCh);
			this.multigroupBox10.Location = new System.Drawing.Point(4, 16);
			this.multigroupBox10.Name = "multigroupBox10";
			this.multigroupBox10.Size = new System.Drawing.Size(973, 96);
			this.multigroupBox10.TabIndex = 0;
			this.multigroupBox10.TabStop = false;
			this.multigroupBox10.Text = "输入关键词并检索";
			// 
			// multilabel14
			// 
			this.multilabel14.AutoSize = true;
			this.multilabel14.Location = new System.Drawing.Point(34, 61);
			this.multilabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.multilabel14.Name = "multilabel14";
			this.multilabel14.Size = new System.Drawing.Size(88, 16);
			this.multilabel14.TabIndex = 11;
			this.multilabel14.Text = "译文关键词";
			// 
			// multilabel15
			// 
			this.multilabel15.AutoSize = true;
			this.multilabel15.Location = new System.Drawing.Point(34, 26);
			this.multilabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.multilabel15.Name = "multilabel15";
			this.multilabel15.Size = new System.Drawing.Size(88, 16);
			this.multilabel15.TabIndex = 12;
			this.multilabel15.Text = "原文关键词";
			// 
			// btnOneToOne
			// 
			this.btnOneToOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOneToOne.Location = new System.Drawing.Point(837, 18);
			this.btnOneToOne.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnOneToOne.Name = "btnOneToOne";
			this.btnOneToOne.Size = new System.Drawing.Size(97, 64);
			this.btnOneToOne.TabIndex = 10;
			this.btnOneToOne.Text = "检索";
			this.btnOneToOne.UseVisualStyleBackColor = true;
			this.btnOneToOne.Click += new System.EventHandler(this.btnOneToMore_Click);
			// 
			// keywordEn
			// 
			this.keywordEn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.keywordEn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.keywordEn.Location = new System.Drawing.Point(144, 56);
			this.keywordEn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.keywordEn.Name = "keywordEn";
			this.keywordEn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.keywordEn.Size = new System.Drawing.Size(667, 26);
			this.keywordEn.TabIndex = 8;
			// 
			// keywordCh
			// 
			this.keywordCh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.keywordCh.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.keywordCh.Location = new System.Drawing.Point(144, 22);
			this.keywordCh.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.keywordCh.Name = "keywordCh";
			this.keywordCh.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.keywordCh.Size = new System.Drawing.Size(667, 26);
			this.keywordCh.TabIndex = 9;
			// 
			// FrmCommonMultiSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 590);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "FrmCommonMultiSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "one to many expression search";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCommonMultiSearch_FormClosing);
			this.Load += new System.EventHandler(this.FrmCommonMultiSearch_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.multigroupBox3.ResumeLayout(false);
			this.multigroupBox3.PerformLayout();
			this.multigroupBox8.ResumeLayout(false);
			this.multigroupBox8.PerformLayout();
			this.multigroupBox4.ResumeLayout(false);
			this.multigroupBox4.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.multigroupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.multigroupBox10.ResumeLayout(false);
			this.multigroupBox10.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
