namespace KnowledgeContest
{
	partial class Frm_TitleChoose : global::System.Windows.Forms.Form
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
			编辑界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			退出编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			返回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			label1 = new System.Windows.Forms.Label();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[5]
			{
				编辑界面ToolStripMenuItem,
				退出编辑ToolStripMenuItem,
				刷新ToolStripMenuItem,
				返回ToolStripMenuItem,
				关闭ToolStripMenuItem
			});
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new System.Drawing.Size(125, 114);
			编辑界面ToolStripMenuItem.Name = "编辑界面ToolStripMenuItem";
			编辑界面ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			编辑界面ToolStripMenuItem.Text = "编辑界面";
			编辑界面ToolStripMenuItem.Click += new System.EventHandler(编辑界面ToolStripMenuItem_Click);
			退出编辑ToolStripMenuItem.Name = "退出编辑ToolStripMenuItem";
			退出编辑ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			退出编辑ToolStripMenuItem.Text = "退出编辑";
			退出编辑ToolStripMenuItem.Click += new System.EventHandler(退出编辑ToolStripMenuItem_Click);
			刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
			刷新ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			刷新ToolStripMenuItem.Text = "刷新";
			刷新ToolStripMenuItem.Click += new System.EventHandler(刷新ToolStripMenuItem_Click);
			返回ToolStripMenuItem.Name = "返回ToolStripMenuItem";
			返回ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			返回ToolStripMenuItem.Text = "返回";
			返回ToolStripMenuItem.Click += new System.EventHandler(返回ToolStripMenuItem_Click);
			关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
			关闭ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			关闭ToolStripMenuItem.Text = "关闭";
			关闭ToolStripMenuItem.Visible = false;
			关闭ToolStripMenuItem.Click += new System.EventHandler(关闭ToolStripMenuItem_Click);
			label1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label1.Location = new System.Drawing.Point(1267, 736);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(85, 21);
			label1.TabIndex = 76;
			label1.Text = "返   回";
			label1.Click += new System.EventHandler(label1_Click);
			pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox1.BackColor = System.Drawing.Color.Yellow;
			pictureBox1.BackgroundImage = global::KnowledgeContest.Properties.Resources.广告1;
			pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pictureBox1.Enabled = false;
			pictureBox1.Location = new System.Drawing.Point(287, 1);
			pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(791, 101);
			pictureBox1.TabIndex = 77;
			pictureBox1.TabStop = false;
			pictureBox1.Tag = "选手照片";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			ClientSize = new System.Drawing.Size(1364, 766);
			ControlBox = false;
			Controls.Add(pictureBox1);
			Controls.Add(label1);
			DoubleBuffered = true;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Name = "Frm_TitleChoose";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Load += new System.EventHandler(Frm_TitleChoose_Load);
			contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
