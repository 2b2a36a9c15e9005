namespace KnowledgeContest
{
    partial class Frm_TitleChou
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.编辑界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.水平对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_close = new Gdu.WinFormUI.GMButton();
            this.btn_stop = new Gdu.WinFormUI.GMButton();
            this.btn_kaishi = new Gdu.WinFormUI.GMButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ct_timu = new MyProject.Control_Biaoqian();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑界面ToolStripMenuItem,
            this.退出编辑ToolStripMenuItem,
            this.垂直对齐ToolStripMenuItem,
            this.水平对齐ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.返回ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 158);
            // 
            // 编辑界面ToolStripMenuItem
            // 
            this.编辑界面ToolStripMenuItem.Name = "编辑界面ToolStripMenuItem";
            this.编辑界面ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.编辑界面ToolStripMenuItem.Text = "编辑界面";
            this.编辑界面ToolStripMenuItem.Click += new System.EventHandler(this.编辑界面ToolStripMenuItem_Click);
            // 
            // 退出编辑ToolStripMenuItem
            // 
            this.退出编辑ToolStripMenuItem.Name = "退出编辑ToolStripMenuItem";
            this.退出编辑ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出编辑ToolStripMenuItem.Text = "退出编辑";
            this.退出编辑ToolStripMenuItem.Click += new System.EventHandler(this.退出编辑ToolStripMenuItem_Click);
            // 
            // 垂直对齐ToolStripMenuItem
            // 
            this.垂直对齐ToolStripMenuItem.Name = "垂直对齐ToolStripMenuItem";
            this.垂直对齐ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.垂直对齐ToolStripMenuItem.Text = "垂直对齐";
            this.垂直对齐ToolStripMenuItem.Click += new System.EventHandler(this.垂直对齐ToolStripMenuItem_Click);
            // 
            // 水平对齐ToolStripMenuItem
            // 
            this.水平对齐ToolStripMenuItem.Name = "水平对齐ToolStripMenuItem";
            this.水平对齐ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.水平对齐ToolStripMenuItem.Text = "水平对齐";
            this.水平对齐ToolStripMenuItem.Click += new System.EventHandler(this.水平对齐ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 返回ToolStripMenuItem
            // 
            this.返回ToolStripMenuItem.Name = "返回ToolStripMenuItem";
            this.返回ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.返回ToolStripMenuItem.Text = "返回";
            this.返回ToolStripMenuItem.Click += new System.EventHandler(this.返回ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Visible = false;
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(1267, 736);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 21);
            this.label1.TabIndex = 76;
            this.label1.Text = "返   回";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox1.BackgroundImage = global::KnowledgeContest.Properties.Resources.广告1;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(287, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(791, 101);
            this.pictureBox1.TabIndex = 77;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "选手照片";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_stop);
            this.panel1.Controls.Add(this.btn_kaishi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 713);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12);
            this.panel1.Size = new System.Drawing.Size(1364, 53);
            this.panel1.TabIndex = 79;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(99, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 10);
            this.label2.TabIndex = 8;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // btn_close
            // 
            this.btn_close.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_close.ForeImage = null;
            this.btn_close.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_close.ForePathAlign = default(Gdu.WinFormUI.ButtonImageAlignment);
            this.btn_close.ForePathGetter = null;
            this.btn_close.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_close.Image = null;
            this.btn_close.Location = new System.Drawing.Point(156, 12);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(20);
            this.btn_close.Size = new System.Drawing.Size(76, 29);
            this.btn_close.SpaceBetweenPathAndText = 0;
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "返   回";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_stop.ForeImage = null;
            this.btn_stop.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_stop.ForePathAlign = default(Gdu.WinFormUI.ButtonImageAlignment);
            this.btn_stop.ForePathGetter = null;
            this.btn_stop.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_stop.Image = null;
            this.btn_stop.Location = new System.Drawing.Point(84, 12);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Padding = new System.Windows.Forms.Padding(20);
            this.btn_stop.Size = new System.Drawing.Size(72, 29);
            this.btn_stop.SpaceBetweenPathAndText = 0;
            this.btn_stop.TabIndex = 3;
            this.btn_stop.Text = "停  止";
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_kaishi
            // 
            this.btn_kaishi.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_kaishi.ForeImage = null;
            this.btn_kaishi.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_kaishi.ForePathAlign = default(Gdu.WinFormUI.ButtonImageAlignment);
            this.btn_kaishi.ForePathGetter = null;
            this.btn_kaishi.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_kaishi.Image = null;
            this.btn_kaishi.Location = new System.Drawing.Point(12, 12);
            this.btn_kaishi.Name = "btn_kaishi";
            this.btn_kaishi.Padding = new System.Windows.Forms.Padding(20);
            this.btn_kaishi.Size = new System.Drawing.Size(72, 29);
            this.btn_kaishi.SpaceBetweenPathAndText = 0;
            this.btn_kaishi.TabIndex = 7;
            this.btn_kaishi.Text = "开  始";
            this.btn_kaishi.UseVisualStyleBackColor = true;
            this.btn_kaishi.Click += new System.EventHandler(this.btn_kaishi_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ct_timu
            // 
            this.ct_timu.AutoSize = true;
            this.ct_timu.BackColor = System.Drawing.Color.Transparent;
            this.ct_timu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ct_timu.Location = new System.Drawing.Point(313, 135);
            this.ct_timu.Name = "ct_timu";
            this.ct_timu.Padding = new System.Windows.Forms.Padding(20, 8, 20, 8);
            this.ct_timu.Size = new System.Drawing.Size(637, 182);
            this.ct_timu.Str_name = "";
            this.ct_timu.TabIndex = 80;
            this.ct_timu.Tag = "奖项";
            // 
            // Frm_TitleChou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1364, 766);
            this.ControlBox = false;
            this.Controls.Add(this.ct_timu);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Frm_TitleChou";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.Frm_TitleChou_Activated);
            this.Load += new System.EventHandler(this.Frm_TitleChoose_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_TitleChou_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 编辑界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        public Gdu.WinFormUI.GMButton btn_close;
        private Gdu.WinFormUI.GMButton btn_stop;
        private Gdu.WinFormUI.GMButton btn_kaishi;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 垂直对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 水平对齐ToolStripMenuItem;
        private MyProject.Control_Biaoqian ct_timu;
        private System.Windows.Forms.Label label2;
    }
}
