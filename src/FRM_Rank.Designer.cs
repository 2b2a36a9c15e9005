namespace KnowledgeContest
{
    partial class Frm_Rank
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.重置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置表格头字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格头颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格头字体颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置表格字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_xuhao,
            this.Col_8,
            this.Col_Score});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(51, 173);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1263, 520);
            this.dataGridView1.TabIndex = 47;
            this.dataGridView1.ColumnHeadersHeightChanged += new System.EventHandler(this.dataGridView1_ColumnHeadersHeightChanged);
            this.dataGridView1.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_RowHeightChanged);
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "名次";
            this.Col_xuhao.FillWeight = 10F;
            this.Col_xuhao.HeaderText = "名次";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            this.Col_xuhao.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_xuhao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_8
            // 
            this.Col_8.DataPropertyName = "名称";
            this.Col_8.FillWeight = 60F;
            this.Col_8.HeaderText = "代表队名称";
            this.Col_8.Name = "Col_8";
            this.Col_8.ReadOnly = true;
            this.Col_8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Score
            // 
            this.Col_Score.DataPropertyName = "成绩";
            this.Col_Score.FillWeight = 30F;
            this.Col_Score.HeaderText = "分数";
            this.Col_Score.Name = "Col_Score";
            this.Col_Score.ReadOnly = true;
            this.Col_Score.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.重置背景图片ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem1.Text = "更换背景图片";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 重置背景图片ToolStripMenuItem
            // 
            this.重置背景图片ToolStripMenuItem.Name = "重置背景图片ToolStripMenuItem";
            this.重置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.重置背景图片ToolStripMenuItem.Text = "重置背景图片";
            this.重置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.重置背景图片ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Visible = false;
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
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
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "选手照片";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置表格头字体ToolStripMenuItem,
            this.设置表格头颜色ToolStripMenuItem,
            this.设置表格头字体颜色ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置表格字体ToolStripMenuItem,
            this.设置表格背景ToolStripMenuItem,
            this.设置表格ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(185, 142);
            // 
            // 设置表格头字体ToolStripMenuItem
            // 
            this.设置表格头字体ToolStripMenuItem.Name = "设置表格头字体ToolStripMenuItem";
            this.设置表格头字体ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格头字体ToolStripMenuItem.Text = "设置表格头字体";
            this.设置表格头字体ToolStripMenuItem.Click += new System.EventHandler(this.设置表格头字体ToolStripMenuItem_Click);
            // 
            // 设置表格头颜色ToolStripMenuItem
            // 
            this.设置表格头颜色ToolStripMenuItem.Name = "设置表格头颜色ToolStripMenuItem";
            this.设置表格头颜色ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格头颜色ToolStripMenuItem.Text = "设置表格头背景颜色";
            this.设置表格头颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置表格头颜色ToolStripMenuItem_Click);
            // 
            // 设置表格头字体颜色ToolStripMenuItem
            // 
            this.设置表格头字体颜色ToolStripMenuItem.Name = "设置表格头字体颜色ToolStripMenuItem";
            this.设置表格头字体颜色ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格头字体颜色ToolStripMenuItem.Text = "设置表格头文字颜色";
            this.设置表格头字体颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置表格头字体颜色ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // 设置表格字体ToolStripMenuItem
            // 
            this.设置表格字体ToolStripMenuItem.Name = "设置表格字体ToolStripMenuItem";
            this.设置表格字体ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格字体ToolStripMenuItem.Text = "设置表格字体";
            this.设置表格字体ToolStripMenuItem.Click += new System.EventHandler(this.设置表格字体ToolStripMenuItem_Click);
            // 
            // 设置表格背景ToolStripMenuItem
            // 
            this.设置表格背景ToolStripMenuItem.Name = "设置表格背景ToolStripMenuItem";
            this.设置表格背景ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格背景ToolStripMenuItem.Text = "设置表格背景颜色";
            this.设置表格背景ToolStripMenuItem.Click += new System.EventHandler(this.设置表格背景ToolStripMenuItem_Click);
            // 
            // 设置表格ToolStripMenuItem
            // 
            this.设置表格ToolStripMenuItem.Name = "设置表格ToolStripMenuItem";
            this.设置表格ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格ToolStripMenuItem.Text = "设置表格文字颜色";
            this.设置表格ToolStripMenuItem.Click += new System.EventHandler(this.设置表格ToolStripMenuItem_Click);
            // 
            // Frm_Rank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1364, 766);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dataGridView1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Frm_Rank";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.Form2_Activated);
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Score;
        public System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重置背景图片ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 设置表格头字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格头颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格头字体颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置表格字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格背景ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格ToolStripMenuItem;
    }
}
