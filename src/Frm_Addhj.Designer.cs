namespace KnowledgeContest
{
    partial class Frm_Addhj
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Addhj));
            this.panel9 = new System.Windows.Forms.Panel();
            this.dg_lianxi = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txt_num = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_rename = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pic_backimage = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_resetpic = new Paway.Windows.Forms.QQButton();
            this.btn_addpic = new Paway.Windows.Forms.QQButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btn_editchou = new Paway.Windows.Forms.QQButton();
            this.btn_edit = new Paway.Windows.Forms.QQButton();
            this.bt_cancel = new Paway.Windows.Forms.QQButton();
            this.bt_keep = new Paway.Windows.Forms.QQButton();
            this.bt_updata = new Paway.Windows.Forms.QQButton();
            this.bt_add = new Paway.Windows.Forms.QQButton();
            this.bt_delete = new Paway.Windows.Forms.QQButton();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_lianxi)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_backimage)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dg_lianxi);
            this.panel9.Controls.Add(this.panel4);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(6, 34);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(888, 507);
            this.panel9.TabIndex = 82;
            // 
            // dg_lianxi
            // 
            this.dg_lianxi.AllowUserToAddRows = false;
            this.dg_lianxi.AllowUserToDeleteRows = false;
            this.dg_lianxi.AllowUserToResizeColumns = false;
            this.dg_lianxi.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_lianxi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_lianxi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_lianxi.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_lianxi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.InfoText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_lianxi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_lianxi.ColumnHeadersHeight = 35;
            this.dg_lianxi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg_lianxi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_lianxi.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg_lianxi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_lianxi.EnableHeadersVisualStyles = false;
            this.dg_lianxi.Location = new System.Drawing.Point(0, 0);
            this.dg_lianxi.MultiSelect = false;
            this.dg_lianxi.Name = "dg_lianxi";
            this.dg_lianxi.ReadOnly = true;
            this.dg_lianxi.RowHeadersVisible = false;
            this.dg_lianxi.RowHeadersWidth = 48;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_lianxi.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_lianxi.RowTemplate.Height = 32;
            this.dg_lianxi.RowTemplate.ReadOnly = true;
            this.dg_lianxi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_lianxi.Size = new System.Drawing.Size(284, 507);
            this.dg_lianxi.TabIndex = 80;
            this.dg_lianxi.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_lianxi_CellEnter);
            this.dg_lianxi.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.data_exam_RowPostPaint);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(284, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(6);
            this.panel4.Size = new System.Drawing.Size(604, 507);
            this.panel4.TabIndex = 78;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_num);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Enabled = false;
            this.panel6.Location = new System.Drawing.Point(6, 78);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(1);
            this.panel6.Size = new System.Drawing.Size(592, 36);
            this.panel6.TabIndex = 83;
            // 
            // txt_num
            // 
            this.txt_num.Location = new System.Drawing.Point(69, 8);
            this.txt_num.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_num.Name = "txt_num";
            this.txt_num.Size = new System.Drawing.Size(91, 21);
            this.txt_num.TabIndex = 53;
            this.txt_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(1, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 34);
            this.label6.TabIndex = 52;
            this.label6.Text = "奖项个数:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txt_rename);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(6, 42);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(592, 36);
            this.panel2.TabIndex = 78;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(250, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(341, 34);
            this.label4.TabIndex = 81;
            this.label4.Text = "在界面上显示的名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_rename
            // 
            this.txt_rename.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_rename.Location = new System.Drawing.Point(36, 1);
            this.txt_rename.Multiline = true;
            this.txt_rename.Name = "txt_rename";
            this.txt_rename.Size = new System.Drawing.Size(214, 34);
            this.txt_rename.TabIndex = 51;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(1, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 34);
            this.label3.TabIndex = 50;
            this.label3.Text = "别名:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txt_name);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Enabled = false;
            this.panel5.Location = new System.Drawing.Point(6, 6);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(1);
            this.panel5.Size = new System.Drawing.Size(592, 36);
            this.panel5.TabIndex = 77;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(250, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(341, 34);
            this.label5.TabIndex = 82;
            this.label5.Text = "设置后无法修改，请谨慎操作";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_name
            // 
            this.txt_name.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_name.Location = new System.Drawing.Point(36, 1);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(214, 34);
            this.txt_name.TabIndex = 51;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 34);
            this.label1.TabIndex = 50;
            this.label1.Text = "名称:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pic_backimage);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(6, 338);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(592, 163);
            this.groupBox2.TabIndex = 81;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "背景图片";
            this.groupBox2.Visible = false;
            // 
            // pic_backimage
            // 
            this.pic_backimage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_backimage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_backimage.Location = new System.Drawing.Point(3, 17);
            this.pic_backimage.Name = "pic_backimage";
            this.pic_backimage.Size = new System.Drawing.Size(527, 143);
            this.pic_backimage.TabIndex = 0;
            this.pic_backimage.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_resetpic);
            this.panel3.Controls.Add(this.btn_addpic);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(530, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(59, 143);
            this.panel3.TabIndex = 1;
            // 
            // btn_resetpic
            // 
            this.btn_resetpic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_resetpic.BackColor = System.Drawing.Color.Transparent;
            this.btn_resetpic.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_resetpic.DownImage")));
            this.btn_resetpic.Image = null;
            this.btn_resetpic.IsShowBorder = true;
            this.btn_resetpic.Location = new System.Drawing.Point(5, 81);
            this.btn_resetpic.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_resetpic.MoveImage")));
            this.btn_resetpic.Name = "btn_resetpic";
            this.btn_resetpic.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_resetpic.NormalImage")));
            this.btn_resetpic.Size = new System.Drawing.Size(49, 25);
            this.btn_resetpic.TabIndex = 55;
            this.btn_resetpic.Text = "重置";
            this.btn_resetpic.UseVisualStyleBackColor = true;
            this.btn_resetpic.Click += new System.EventHandler(this.btn_resetpic_Click);
            // 
            // btn_addpic
            // 
            this.btn_addpic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_addpic.BackColor = System.Drawing.Color.Transparent;
            this.btn_addpic.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_addpic.DownImage")));
            this.btn_addpic.Image = null;
            this.btn_addpic.IsShowBorder = true;
            this.btn_addpic.Location = new System.Drawing.Point(5, 36);
            this.btn_addpic.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_addpic.MoveImage")));
            this.btn_addpic.Name = "btn_addpic";
            this.btn_addpic.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_addpic.NormalImage")));
            this.btn_addpic.Size = new System.Drawing.Size(49, 25);
            this.btn_addpic.TabIndex = 54;
            this.btn_addpic.Text = "添 加 ";
            this.btn_addpic.UseVisualStyleBackColor = true;
            this.btn_addpic.Click += new System.EventHandler(this.btn_addpic_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btn_editchou);
            this.panel7.Controls.Add(this.btn_edit);
            this.panel7.Controls.Add(this.bt_cancel);
            this.panel7.Controls.Add(this.bt_keep);
            this.panel7.Controls.Add(this.bt_updata);
            this.panel7.Controls.Add(this.bt_add);
            this.panel7.Controls.Add(this.bt_delete);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(6, 541);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(888, 49);
            this.panel7.TabIndex = 83;
            // 
            // btn_editchou
            // 
            this.btn_editchou.BackColor = System.Drawing.Color.Transparent;
            this.btn_editchou.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_editchou.DownImage")));
            this.btn_editchou.Image = null;
            this.btn_editchou.IsShowBorder = true;
            this.btn_editchou.Location = new System.Drawing.Point(634, 7);
            this.btn_editchou.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_editchou.MoveImage")));
            this.btn_editchou.Name = "btn_editchou";
            this.btn_editchou.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_editchou.NormalImage")));
            this.btn_editchou.Size = new System.Drawing.Size(89, 34);
            this.btn_editchou.TabIndex = 54;
            this.btn_editchou.Tag = "1";
            this.btn_editchou.Text = "编辑抽奖界面";
            this.btn_editchou.UseVisualStyleBackColor = true;
            this.btn_editchou.Click += new System.EventHandler(this.btn_editchou_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.DownImage")));
            this.btn_edit.Image = null;
            this.btn_edit.IsShowBorder = true;
            this.btn_edit.Location = new System.Drawing.Point(543, 7);
            this.btn_edit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.MoveImage")));
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.NormalImage")));
            this.btn_edit.Size = new System.Drawing.Size(89, 34);
            this.btn_edit.TabIndex = 53;
            this.btn_edit.Tag = "1";
            this.btn_edit.Text = "编辑界面";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.BackColor = System.Drawing.Color.Transparent;
            this.bt_cancel.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_cancel.DownImage")));
            this.bt_cancel.Enabled = false;
            this.bt_cancel.Image = null;
            this.bt_cancel.IsShowBorder = true;
            this.bt_cancel.Location = new System.Drawing.Point(361, 7);
            this.bt_cancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_cancel.MoveImage")));
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_cancel.NormalImage")));
            this.bt_cancel.Size = new System.Drawing.Size(89, 34);
            this.bt_cancel.TabIndex = 52;
            this.bt_cancel.Text = "取  消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // bt_keep
            // 
            this.bt_keep.BackColor = System.Drawing.Color.Transparent;
            this.bt_keep.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_keep.DownImage")));
            this.bt_keep.Enabled = false;
            this.bt_keep.Image = null;
            this.bt_keep.IsShowBorder = true;
            this.bt_keep.Location = new System.Drawing.Point(270, 7);
            this.bt_keep.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_keep.MoveImage")));
            this.bt_keep.Name = "bt_keep";
            this.bt_keep.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_keep.NormalImage")));
            this.bt_keep.Size = new System.Drawing.Size(89, 34);
            this.bt_keep.TabIndex = 51;
            this.bt_keep.Text = "保   存";
            this.bt_keep.UseVisualStyleBackColor = true;
            this.bt_keep.Click += new System.EventHandler(this.bt_keep_Click);
            // 
            // bt_updata
            // 
            this.bt_updata.BackColor = System.Drawing.Color.Transparent;
            this.bt_updata.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_updata.DownImage")));
            this.bt_updata.Image = null;
            this.bt_updata.IsShowBorder = true;
            this.bt_updata.Location = new System.Drawing.Point(88, 7);
            this.bt_updata.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_updata.MoveImage")));
            this.bt_updata.Name = "bt_updata";
            this.bt_updata.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_updata.NormalImage")));
            this.bt_updata.Size = new System.Drawing.Size(89, 34);
            this.bt_updata.TabIndex = 28;
            this.bt_updata.Tag = "1";
            this.bt_updata.Text = "修改奖项";
            this.bt_updata.UseVisualStyleBackColor = true;
            this.bt_updata.Click += new System.EventHandler(this.bt_updata_Click);
            // 
            // bt_add
            // 
            this.bt_add.BackColor = System.Drawing.Color.Transparent;
            this.bt_add.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_add.DownImage")));
            this.bt_add.Image = null;
            this.bt_add.IsShowBorder = true;
            this.bt_add.Location = new System.Drawing.Point(179, 7);
            this.bt_add.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_add.MoveImage")));
            this.bt_add.Name = "bt_add";
            this.bt_add.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_add.NormalImage")));
            this.bt_add.Size = new System.Drawing.Size(89, 34);
            this.bt_add.TabIndex = 35;
            this.bt_add.Tag = "2";
            this.bt_add.Text = "添加奖项";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.BackColor = System.Drawing.Color.Transparent;
            this.bt_delete.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_delete.DownImage")));
            this.bt_delete.Image = null;
            this.bt_delete.IsShowBorder = true;
            this.bt_delete.Location = new System.Drawing.Point(452, 7);
            this.bt_delete.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_delete.MoveImage")));
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_delete.NormalImage")));
            this.bt_delete.Size = new System.Drawing.Size(89, 34);
            this.bt_delete.TabIndex = 36;
            this.bt_delete.Text = "删    除";
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new System.EventHandler(this.deletesql);
            // 
            // Frm_Addhj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 596);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Addhj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑奖项信息";
            this.Load += new System.EventHandler(this.Frm_Addhj_Load);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_lianxi)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_num)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_backimage)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dg_lianxi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txt_rename;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel7;
        private Paway.Windows.Forms.QQButton btn_edit;
        private Paway.Windows.Forms.QQButton bt_cancel;
        private Paway.Windows.Forms.QQButton bt_keep;
        private Paway.Windows.Forms.QQButton bt_updata;
        private Paway.Windows.Forms.QQButton bt_add;
        private Paway.Windows.Forms.QQButton bt_delete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pic_backimage;
        private System.Windows.Forms.Panel panel3;
        private Paway.Windows.Forms.QQButton btn_resetpic;
        private Paway.Windows.Forms.QQButton btn_addpic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.NumericUpDown txt_num;
        private System.Windows.Forms.Label label6;
        private Paway.Windows.Forms.QQButton btn_editchou;
    }
}
