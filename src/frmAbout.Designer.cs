namespace BelbeRia
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.urlLB1 = new System.Windows.Forms.Label();
            this.ChineseLB = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // urlLB1
            // 
            this.urlLB1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.urlLB1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.urlLB1.ForeColor = System.Drawing.Color.Green;
            this.urlLB1.Location = new System.Drawing.Point(37, 247);
            this.urlLB1.Name = "urlLB1";
            this.urlLB1.Size = new System.Drawing.Size(640, 41);
            this.urlLB1.TabIndex = 5;
            this.urlLB1.Text = "label1";
            this.urlLB1.Click += new System.EventHandler(this.urlLB1_Click);
            this.urlLB1.MouseLeave += new System.EventHandler(this.urlLB1_MouseLeave);
            this.urlLB1.MouseHover += new System.EventHandler(this.urlLB1_MouseHover);
            // 
            // ChineseLB
            // 
            this.ChineseLB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChineseLB.Font = new System.Drawing.Font("Calibri", 12F);
            this.ChineseLB.Location = new System.Drawing.Point(17, 27);
            this.ChineseLB.Name = "ChineseLB";
            this.ChineseLB.Size = new System.Drawing.Size(693, 264);
            this.ChineseLB.TabIndex = 4;
            this.ChineseLB.Text = "label1";
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 354);
            this.Controls.Add(this.urlLB1);
            this.Controls.Add(this.ChineseLB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About us";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAbout_FormClosing);
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label urlLB1;
        private System.Windows.Forms.Label ChineseLB;
    }
}
