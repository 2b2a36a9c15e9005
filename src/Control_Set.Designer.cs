namespace KnowledgeContest
{
    partial class Control_Set
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel8 = new System.Windows.Forms.Panel();
            this.btn_home = new Gdu.WinFormUI.GMButton();
            this.btn_edithj = new Gdu.WinFormUI.GMButton();
            this.titleManage1 = new MyProject.TitleManage();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.btn_home);
            this.panel8.Controls.Add(this.btn_edithj);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(812, 41);
            this.panel8.TabIndex = 78;
            // 
            // btn_home
            // 
            this.btn_home.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_home.ForeImage = null;
            this.btn_home.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_home.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_home.ForePathGetter = null;
            this.btn_home.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_home.Image = null;
            this.btn_home.Location = new System.Drawing.Point(302, 7);
            this.btn_home.Name = "btn_home";
            this.btn_home.Size = new System.Drawing.Size(112, 29);
            this.btn_home.SpaceBetweenPathAndText = 0;
            this.btn_home.TabIndex = 73;
            this.btn_home.Text = "编辑欢迎界面";
            this.btn_home.UseVisualStyleBackColor = true;
            this.btn_home.Click += new System.EventHandler(this.btn_home_Click);
            // 
            // btn_edithj
            // 
            this.btn_edithj.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_edithj.ForeImage = null;
            this.btn_edithj.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_edithj.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_edithj.ForePathGetter = null;
            this.btn_edithj.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_edithj.Image = null;
            this.btn_edithj.Location = new System.Drawing.Point(420, 7);
            this.btn_edithj.Name = "btn_edithj";
            this.btn_edithj.Size = new System.Drawing.Size(88, 29);
            this.btn_edithj.SpaceBetweenPathAndText = 0;
            this.btn_edithj.TabIndex = 72;
            this.btn_edithj.Text = "编辑奖项";
            this.btn_edithj.UseVisualStyleBackColor = true;
            this.btn_edithj.Click += new System.EventHandler(this.btn_edithj_Click);
            // 
            // titleManage1
            // 
            this.titleManage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleManage1.Location = new System.Drawing.Point(0, 41);
            this.titleManage1.Margin = new System.Windows.Forms.Padding(0);
            this.titleManage1.Name = "titleManage1";
            this.titleManage1.Size = new System.Drawing.Size(812, 499);
            this.titleManage1.TabIndex = 77;
            this.titleManage1.UserControlBtnClicked += new MyProject.TitleManage.BtnClickHandle(this.titleManage1_UserControlBtnClicked);
            // 
            // Control_Set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.titleManage1);
            this.Controls.Add(this.panel8);
            this.Name = "Control_Set";
            this.Size = new System.Drawing.Size(812, 540);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel8;
        private Gdu.WinFormUI.GMButton btn_edithj;
        private Gdu.WinFormUI.GMButton btn_home;
        public MyProject.TitleManage titleManage1;
    }
}
