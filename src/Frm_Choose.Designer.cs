namespace KnowledgeContest
{
    partial class Frm_Choose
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.更换背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直对其ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.水平对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出比赛ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_exit = new Gdu.WinFormUI.GMButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换背景图片ToolStripMenuItem,
            this.重置背景图片ToolStripMenuItem,
            this.编辑界面ToolStripMenuItem,
            this.退出编辑ToolStripMenuItem,
            this.垂直对其ToolStripMenuItem,
            this.水平对齐ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.返回ToolStripMenuItem,
            this.退出比赛ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 224);
            // 
            // 更换背景图片ToolStripMenuItem
            // 
            this.更换背景图片ToolStripMenuItem.Name = "更换背景图片ToolStripMenuItem";
            this.更换背景图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更换背景图片ToolStripMenuItem.Text = "更换背景图片";
            this.更换背景图片ToolStripMenuItem.Click += new System.EventHandler(this.更换背景图片ToolStripMenuItem_Click);
            // 
            // 重置背景图片ToolStripMenuItem
            // 
            this.重置背景图片ToolStripMenuItem.Name = "重置背景图片ToolStripMenuItem";
            this.重置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.重置背景图片ToolStripMenuItem.Text = "重置背景图片";
            this.重置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.重置背景图片ToolStripMenuItem_Click);
            // 
            // 编辑界面ToolStripMenuItem
            // 
            this.编辑界面ToolStripMenuItem.Name = "编辑界面ToolStripMenuItem";
            this.编辑界面ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.编辑界面ToolStripMenuItem.Text = "编辑界面";
            this.编辑界面ToolStripMenuItem.Click += new System.EventHandler(this.编辑界面ToolStripMenuItem_Click);
            // 
            // 退出编辑ToolStripMenuItem
            // 
            this.退出编辑ToolStripMenuItem.Name = "退出编辑ToolStripMenuItem";
            this.退出编辑ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出编辑ToolStripMenuItem.Text = "退出编辑";
            this.退出编辑ToolStripMenuItem.Click += new System.EventHandler(this.退出编辑ToolStripMenuItem_Click);
            // 
            // 垂直对其ToolStripMenuItem
            // 
            this.垂直对其ToolStripMenuItem.Name = "垂直对其ToolStripMenuItem";
            this.垂直对其ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.垂直对其ToolStripMenuItem.Text = "垂直对齐";
            this.垂直对其ToolStripMenuItem.Click += new System.EventHandler(this.垂直对其ToolStripMenuItem_Click);
            // 
            // 水平对齐ToolStripMenuItem
            // 
            this.水平对齐ToolStripMenuItem.Name = "水平对齐ToolStripMenuItem";
            this.水平对齐ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.水平对齐ToolStripMenuItem.Text = "水平对齐";
            this.水平对齐ToolStripMenuItem.Click += new System.EventHandler(this.水平对齐ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 返回ToolStripMenuItem
            // 
            this.返回ToolStripMenuItem.Name = "返回ToolStripMenuItem";
            this.返回ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.返回ToolStripMenuItem.Text = "返回";
            this.返回ToolStripMenuItem.Click += new System.EventHandler(this.返回ToolStripMenuItem_Click);
            // 
            // 退出比赛ToolStripMenuItem
            // 
            this.退出比赛ToolStripMenuItem.Name = "退出比赛ToolStripMenuItem";
            this.退出比赛ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出比赛ToolStripMenuItem.Text = "退出比赛";
            this.退出比赛ToolStripMenuItem.Click += new System.EventHandler(this.退出比赛ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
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
            this.label1.Location = new System.Drawing.Point(1039, 597);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 21);
            this.label1.TabIndex = 74;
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
            this.pictureBox1.Location = new System.Drawing.Point(173, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(791, 101);
            this.pictureBox1.TabIndex = 75;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "选手照片";
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btn_exit.ForeImage = null;
            this.btn_exit.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_exit.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_exit.ForePathGetter = null;
            this.btn_exit.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_exit.Image = null;
            this.btn_exit.Location = new System.Drawing.Point(524, 586);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(88, 29);
            this.btn_exit.SpaceBetweenPathAndText = 0;
            this.btn_exit.TabIndex = 73;
            this.btn_exit.Text = "退出比赛";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Visible = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // Frm_Choose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1136, 627);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_exit);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Frm_Choose";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Frm_Choose_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public bool bool_yulan
        {
            get
            {
                return _bool_yulan;
            }
            set
            {
                _bool_yulan = value;
                if (value == true)
                {
                    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen ;
                    this.ContextMenuStrip  = contextMenuStrip1;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem 编辑界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直对其ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 水平对齐ToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public Gdu.WinFormUI.GMButton btn_exit;
        public System.Windows.Forms.ToolStripMenuItem 退出比赛ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ToolStripMenuItem 返回ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        public System.Windows.Forms.PictureBox pictureBox1;
        private bool _bool_yulan;
        private System.Windows.Forms.ToolStripMenuItem 更换背景图片ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重置背景图片ToolStripMenuItem;
    }
}
