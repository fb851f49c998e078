namespace BelbeRia
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuabout = new System.Windows.Forms.MenuStrip();
            this.menuOneToOne = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChEn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForeign = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRegEx = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOneToMore = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommon = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMulti = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAboutMe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuabouUs = new System.Windows.Forms.ToolStripMenuItem();
            this.bottonLB = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.menuabout.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuabout
            // 
            this.menuabout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOneToOne,
            this.menuOneToMore,
            this.menuAboutMe});
            this.menuabout.Location = new System.Drawing.Point(0, 0);
            this.menuabout.Name = "menuabout";
            this.menuabout.Padding = new System.Windows.Forms.Padding(8, 3, 0, 3);
            this.menuabout.Size = new System.Drawing.Size(836, 27);
            this.menuabout.TabIndex = 0;
            this.menuabout.Text = "关于我们";
            // 
            // menuOneToOne
            // 
            this.menuOneToOne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuChEn,
            this.menuForeign,
            this.menuRegEx});
            this.menuOneToOne.Name = "menuOneToOne";
            this.menuOneToOne.Size = new System.Drawing.Size(128, 21);
            this.menuOneToOne.Text = "一对一平行语料检索";
            // 
            // menuChEn
            // 
            this.menuChEn.Name = "menuChEn";
            this.menuChEn.Size = new System.Drawing.Size(148, 22);
            this.menuChEn.Text = "英汉双语检索";
            this.menuChEn.Click += new System.EventHandler(this.menuChEn_Click);
            // 
            // menuForeign
            // 
            this.menuForeign.Name = "menuForeign";
            this.menuForeign.Size = new System.Drawing.Size(148, 22);
            this.menuForeign.Text = "拼音文字检索";
            this.menuForeign.Click += new System.EventHandler(this.menuForeign_Click);
            // 
            // menuRegEx
            // 
            this.menuRegEx.Name = "menuRegEx";
            this.menuRegEx.Size = new System.Drawing.Size(148, 22);
            this.menuRegEx.Text = "正则式检索";
            this.menuRegEx.Click += new System.EventHandler(this.menuRegEx_Click);
            // 
            // menuOneToMore
            // 
            this.menuOneToMore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCommon,
            this.menuMulti});
            this.menuOneToMore.Name = "menuOneToMore";
            this.menuOneToMore.Size = new System.Drawing.Size(128, 21);
            this.menuOneToMore.Text = "一对多平行语料检索";
            // 
            // menuCommon
            // 
            this.menuCommon.Name = "menuCommon";
            this.menuCommon.Size = new System.Drawing.Size(172, 22);
            this.menuCommon.Text = "一对多普通检索";
            this.menuCommon.Click += new System.EventHandler(this.menuCommon_Click);
            // 
            // menuMulti
            // 
            this.menuMulti.Name = "menuMulti";
            this.menuMulti.Size = new System.Drawing.Size(172, 22);
            this.menuMulti.Text = "一对多正则式检索";
            this.menuMulti.Click += new System.EventHandler(this.menuMulti_Click);
            // 
            // menuAboutMe
            // 
            this.menuAboutMe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuabouUs});
            this.menuAboutMe.Name = "menuAboutMe";
            this.menuAboutMe.Size = new System.Drawing.Size(68, 21);
            this.menuAboutMe.Text = "关于我们";
            // 
            // menuabouUs
            // 
            this.menuabouUs.Name = "menuabouUs";
            this.menuabouUs.Size = new System.Drawing.Size(124, 22);
            this.menuabouUs.Text = "关于我们";
            this.menuabouUs.Click += new System.EventHandler(this.menuabouUs_Click);
            // 
            // bottonLB
            // 
            this.bottonLB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bottonLB.Location = new System.Drawing.Point(29, 346);
            this.bottonLB.Name = "bottonLB";
            this.bottonLB.Size = new System.Drawing.Size(687, 54);
            this.bottonLB.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(36, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(643, 49);
            this.label2.TabIndex = 2;
            this.label2.Text = "Welcome to LANRENO parallel corpus retrival system";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 422);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bottonLB);
            this.Controls.Add(this.menuabout);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuabout;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BelbeRia V0.3  Design: wufan Advisor: Professor Chen Jing";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.menuabout.ResumeLayout(false);
            this.menuabout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuabout;
        private System.Windows.Forms.ToolStripMenuItem menuOneToOne;
        private System.Windows.Forms.ToolStripMenuItem menuChEn;
        private System.Windows.Forms.ToolStripMenuItem menuForeign;
        private System.Windows.Forms.ToolStripMenuItem menuRegEx;
        private System.Windows.Forms.ToolStripMenuItem menuOneToMore;
        private System.Windows.Forms.ToolStripMenuItem menuMulti;
        private System.Windows.Forms.ToolStripMenuItem menuCommon;
        private System.Windows.Forms.ToolStripMenuItem menuAboutMe;
        private System.Windows.Forms.ToolStripMenuItem menuabouUs;
        private System.Windows.Forms.Label bottonLB;
        private System.Windows.Forms.Label label2;
    }
}
