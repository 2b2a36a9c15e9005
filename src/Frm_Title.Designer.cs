namespace KnowledgeContest
{
    partial class Frm_Title
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyProject.Control_Biaoqian ct_timu;
        private MyProject.Control_Biaoqian ct_daan;
        private MyProject.Control_Biaoqian ct_tihao;
        private System.Windows.Forms.ToolStripMenuItem 编辑界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private Gdu.WinFormUI.GMButton btn_next;
        private Gdu.WinFormUI.GMButton btn_zt;
        private Gdu.WinFormUI.GMButton btn_start;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 答案字最多的题目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 题目字最多的题目ToolStripMenuItem;
        private MyProject.Control_Biaoqian ct_time;
        private Gdu.WinFormUI.GMButton btn_chakan;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public Gdu.WinFormUI.GMButton btn_close;
        private Gdu.WinFormUI.GMButton btn_respond;
        public System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem 分数标签水平对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分数标签垂直对齐ToolStripMenuItem;
        private MyProject.Control_Biaoqian ct_ts;
        private Gdu.WinFormUI.GMButton btn_kaishi;
        private System.Windows.Forms.PictureBox pic_image;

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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.编辑界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.答案字最多的题目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.题目字最多的题目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分数标签水平对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分数标签垂直对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new Gdu.WinFormUI.GMButton();
            this.btn_next = new Gdu.WinFormUI.GMButton();
            this.btn_chakan = new Gdu.WinFormUI.GMButton();
            this.btn_zt = new Gdu.WinFormUI.GMButton();
            this.btn_start = new Gdu.WinFormUI.GMButton();
            this.btn_respond = new Gdu.WinFormUI.GMButton();
            this.btn_kaishi = new Gdu.WinFormUI.GMButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pic_image = new System.Windows.Forms.PictureBox();
            this.ct_ts = new MyProject.Control_Biaoqian();
            this.ct_time = new MyProject.Control_Biaoqian();
            this.ct_daan = new MyProject.Control_Biaoqian();
            this.ct_timu = new MyProject.Control_Biaoqian();
            this.ct_tihao = new MyProject.Control_Biaoqian();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑界面ToolStripMenuItem,
            this.退出编辑ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.答案字最多的题目ToolStripMenuItem,
            this.题目字最多的题目ToolStripMenuItem,
            this.分数标签水平对齐ToolStripMenuItem,
            this.分数标签垂直对齐ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 174);
            // 
            // 编辑界面ToolStripMenuItem
            // 
            this.编辑界面ToolStripMenuItem.Name = "编辑界面ToolStripMenuItem";
            this.编辑界面ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.编辑界面ToolStripMenuItem.Size = new System.Drawing.Size(172, 20);
            this.编辑界面ToolStripMenuItem.Text = "编辑界面";
            this.编辑界面ToolStripMenuItem.Click += new System.EventHandler(this.编辑界面ToolStripMenuItem_Click);
            // 
            // 退出编辑ToolStripMenuItem
            // 
            this.退出编辑ToolStripMenuItem.Name = "退出编辑ToolStripMenuItem";
            this.退出编辑ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.退出编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 20);
            this.退出编辑ToolStripMenuItem.Text = "退出编辑";
            this.退出编辑ToolStripMenuItem.Click += new System.EventHandler(this.退出编辑ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(172, 20);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 答案字最多的题目ToolStripMenuItem
            // 
            this.答案字最多的题目ToolStripMenuItem.Name = "答案字最多的题目ToolStripMenuItem";
            this.答案字最多的题目ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.答案字最多的题目ToolStripMenuItem.Text = "答案字最多的题目";
            this.答案字最多的题目ToolStripMenuItem.Click += new System.EventHandler(this.答案字最多的题目ToolStripMenuItem_Click);
            // 
            // 题目字最多的题目ToolStripMenuItem
            // 
            this.题目字最多的题目ToolStripMenuItem.Name = "题目字最多的题目ToolStripMenuItem";
            this.题目字最多的题目ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.题目字最多的题目ToolStripMenuItem.Text = "题目字最多的题目";
            this.题目字最多的题目ToolStripMenuItem.Click += new System.EventHandler(this.题目字最多的题目ToolStripMenuItem_Click);
            // 
            // 分数标签水平对齐ToolStripMenuItem
            // 
            this.分数标签水平对齐ToolStripMenuItem.Name = "分数标签水平对齐ToolStripMenuItem";
            this.分数标签水平对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.分数标签水平对齐ToolStripMenuItem.Text = "分数标签水平对齐";
            this.分数标签水平对齐ToolStripMenuItem.Click += new System.EventHandler(this.分数标签水平对齐ToolStripMenuItem_Click);
            // 
            // 分数标签垂直对齐ToolStripMenuItem
            // 
            this.分数标签垂直对齐ToolStripMenuItem.Name = "分数标签垂直对齐ToolStripMenuItem";
            this.分数标签垂直对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.分数标签垂直对齐ToolStripMenuItem.Text = "分数标签垂直对齐";
            this.分数标签垂直对齐ToolStripMenuItem.Click += new System.EventHandler(this.分数标签垂直对齐ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Visible = false;
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_next);
            this.panel1.Controls.Add(this.btn_chakan);
            this.panel1.Controls.Add(this.btn_zt);
            this.panel1.Controls.Add(this.btn_start);
            this.panel1.Controls.Add(this.btn_respond);
            this.panel1.Controls.Add(this.btn_kaishi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 713);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12);
            this.panel1.Size = new System.Drawing.Size(1364, 53);
            this.panel1.TabIndex = 1;
            // 
            // btn_close
            // 
            this.btn_close.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_close.ForeImage = null;
            this.btn_close.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_close.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_close.ForePathGetter = null;
            this.btn_close.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_close.Image = null;
            this.btn_close.Location = new System.Drawing.Point(512, 12);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(20);
            this.btn_close.Size = new System.Drawing.Size(76, 29);
            this.btn_close.SpaceBetweenPathAndText = 0;
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "返   回";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_next
            // 
            this.btn_next.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_next.ForeImage = null;
            this.btn_next.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_next.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_next.ForePathGetter = null;
            this.btn_next.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_next.Image = null;
            this.btn_next.Location = new System.Drawing.Point(436, 12);
            this.btn_next.Name = "btn_next";
            this.btn_next.Padding = new System.Windows.Forms.Padding(20);
            this.btn_next.Size = new System.Drawing.Size(76, 29);
            this.btn_next.SpaceBetweenPathAndText = 0;
            this.btn_next.TabIndex = 3;
            this.btn_next.Text = "下一题";
            this.btn_next.UseVisualStyleBackColor = true;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_chakan
            // 
            this.btn_chakan.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_chakan.ForeImage = null;
            this.btn_chakan.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_chakan.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_chakan.ForePathGetter = null;
            this.btn_chakan.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_chakan.Image = null;
            this.btn_chakan.Location = new System.Drawing.Point(348, 12);
            this.btn_chakan.Name = "btn_chakan";
            this.btn_chakan.Padding = new System.Windows.Forms.Padding(20);
            this.btn_chakan.Size = new System.Drawing.Size(88, 29);
            this.btn_chakan.SpaceBetweenPathAndText = 0;
            this.btn_chakan.TabIndex = 5;
            this.btn_chakan.Text = "查看答案";
            this.btn_chakan.UseVisualStyleBackColor = true;
            this.btn_chakan.Click += new System.EventHandler(this.btn_chakan_Click);
            // 
            // btn_zt
            // 
            this.btn_zt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_zt.ForeImage = null;
            this.btn_zt.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_zt.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_zt.ForePathGetter = null;
            this.btn_zt.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_zt.Image = null;
            this.btn_zt.Location = new System.Drawing.Point(276, 12);
            this.btn_zt.Name = "btn_zt";
            this.btn_zt.Padding = new System.Windows.Forms.Padding(20);
            this.btn_zt.Size = new System.Drawing.Size(72, 29);
            this.btn_zt.SpaceBetweenPathAndText = 0;
            this.btn_zt.TabIndex = 2;
            this.btn_zt.Text = "暂  停";
            this.btn_zt.UseVisualStyleBackColor = true;
            this.btn_zt.Click += new System.EventHandler(this.btn_zt_Click);
            // 
            // btn_start
            // 
            this.btn_start.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_start.ForeImage = null;
            this.btn_start.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_start.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_start.ForePathGetter = null;
            this.btn_start.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_start.Image = null;
            this.btn_start.Location = new System.Drawing.Point(188, 12);
            this.btn_start.Name = "btn_start";
            this.btn_start.Padding = new System.Windows.Forms.Padding(20);
            this.btn_start.Size = new System.Drawing.Size(88, 29);
            this.btn_start.SpaceBetweenPathAndText = 0;
            this.btn_start.TabIndex = 1;
            this.btn_start.Text = "开始计时";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_respond
            // 
            this.btn_respond.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_respond.ForeImage = null;
            this.btn_respond.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_respond.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_respond.ForePathGetter = null;
            this.btn_respond.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_respond.Image = null;
            this.btn_respond.Location = new System.Drawing.Point(100, 12);
            this.btn_respond.Name = "btn_respond";
            this.btn_respond.Padding = new System.Windows.Forms.Padding(20);
            this.btn_respond.Size = new System.Drawing.Size(88, 29);
            this.btn_respond.SpaceBetweenPathAndText = 0;
            this.btn_respond.TabIndex = 6;
            this.btn_respond.Text = "开始抢答";
            this.btn_respond.UseVisualStyleBackColor = true;
            this.btn_respond.Visible = false;
            this.btn_respond.Click += new System.EventHandler(this.btn_respond_Click);
            // 
            // btn_kaishi
            // 
            this.btn_kaishi.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_kaishi.ForeImage = null;
            this.btn_kaishi.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_kaishi.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_kaishi.ForePathGetter = null;
            this.btn_kaishi.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_kaishi.Image = null;
            this.btn_kaishi.Location = new System.Drawing.Point(12, 12);
            this.btn_kaishi.Name = "btn_kaishi";
            this.btn_kaishi.Padding = new System.Windows.Forms.Padding(20);
            this.btn_kaishi.Size = new System.Drawing.Size(88, 29);
            this.btn_kaishi.SpaceBetweenPathAndText = 0;
            this.btn_kaishi.TabIndex = 7;
            this.btn_kaishi.Text = "开始答题";
            this.btn_kaishi.UseVisualStyleBackColor = true;
            this.btn_kaishi.Visible = false;
            this.btn_kaishi.Click += new System.EventHandler(this.btn_kaishi_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox1.BackgroundImage = global::KnowledgeContest.Properties.Resources.广告1;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(287, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(791, 101);
            this.pictureBox1.TabIndex = 76;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "选手照片";
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // pic_image
            // 
            this.pic_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_image.Location = new System.Drawing.Point(792, 516);
            this.pic_image.Name = "pic_image";
            this.pic_image.Size = new System.Drawing.Size(342, 178);
            this.pic_image.TabIndex = 78;
            this.pic_image.TabStop = false;
            this.pic_image.Visible = false;
            this.pic_image.Click += new System.EventHandler(this.pic_image_Click);
            // 
            // ct_ts
            // 
            this.ct_ts.AutoSize = true;
            this.ct_ts.BackColor = System.Drawing.Color.Transparent;
            this.ct_ts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ct_ts.Location = new System.Drawing.Point(398, 270);
            this.ct_ts.Name = "ct_ts";
            this.ct_ts.Padding = new System.Windows.Forms.Padding(20, 8, 20, 8);
            this.ct_ts.Size = new System.Drawing.Size(637, 182);
            this.ct_ts.Str_name = null;
            this.ct_ts.TabIndex = 77;
            this.ct_ts.Tag = "提示";
            // 
            // ct_time
            // 
            this.ct_time.AutoSize = true;
            this.ct_time.BackColor = System.Drawing.Color.Transparent;
            this.ct_time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ct_time.Location = new System.Drawing.Point(902, 24);
            this.ct_time.Name = "ct_time";
            this.ct_time.Padding = new System.Windows.Forms.Padding(20, 2, 20, 2);
            this.ct_time.Size = new System.Drawing.Size(173, 47);
            this.ct_time.Str_name = null;
            this.ct_time.TabIndex = 5;
            this.ct_time.Tag = "时间";
            // 
            // ct_daan
            // 
            this.ct_daan.AutoSize = true;
            this.ct_daan.BackColor = System.Drawing.Color.Transparent;
            this.ct_daan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ct_daan.Location = new System.Drawing.Point(188, 330);
            this.ct_daan.Name = "ct_daan";
            this.ct_daan.Padding = new System.Windows.Forms.Padding(20, 8, 20, 8);
            this.ct_daan.Size = new System.Drawing.Size(807, 238);
            this.ct_daan.Str_name = null;
            this.ct_daan.TabIndex = 3;
            this.ct_daan.Tag = "答案";
            // 
            // ct_timu
            // 
            this.ct_timu.AutoSize = true;
            this.ct_timu.BackColor = System.Drawing.Color.Transparent;
            this.ct_timu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ct_timu.Location = new System.Drawing.Point(280, 120);
            this.ct_timu.Name = "ct_timu";
            this.ct_timu.Padding = new System.Windows.Forms.Padding(20, 8, 20, 8);
            this.ct_timu.Size = new System.Drawing.Size(637, 182);
            this.ct_timu.Str_name = "";
            this.ct_timu.TabIndex = 2;
            this.ct_timu.Tag = "题目";
            // 
            // ct_tihao
            // 
            this.ct_tihao.AutoSize = true;
            this.ct_tihao.BackColor = System.Drawing.Color.Transparent;
            this.ct_tihao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ct_tihao.Location = new System.Drawing.Point(169, 64);
            this.ct_tihao.Name = "ct_tihao";
            this.ct_tihao.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.ct_tihao.Size = new System.Drawing.Size(105, 97);
            this.ct_tihao.Str_name = null;
            this.ct_tihao.TabIndex = 4;
            this.ct_tihao.Tag = "题号";
            // 
            // Frm_Title
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1364, 766);
            this.ControlBox = false;
            this.Controls.Add(this.pic_image);
            this.Controls.Add(this.ct_ts);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ct_time);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ct_daan);
            this.Controls.Add(this.ct_timu);
            this.Controls.Add(this.ct_tihao);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Frm_Title";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.Frm_Title_Activated);
            this.Load += new System.EventHandler(this.Frm_TitleChoose_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Title_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
