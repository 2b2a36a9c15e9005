namespace KnowledgeContest
{
    partial class MainForm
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
            Paway.Windows.Forms.ToolItem toolItem1 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem2 = new Paway.Windows.Forms.ToolItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_result = new Gdu.WinFormUI.GMButton();
            this.btn_Preview = new Gdu.WinFormUI.GMButton();
            this.btn_exitfull = new Gdu.WinFormUI.GMButton();
            this.btn_fullscreen = new Gdu.WinFormUI.GMButton();
            this.btn_over = new Gdu.WinFormUI.GMButton();
            this.btn_start = new Gdu.WinFormUI.GMButton();
            this.btn_refresh = new Gdu.WinFormUI.GMButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_1 = new Gdu.WinFormUI.GMComboBox();
            this.btn_welcom = new Gdu.WinFormUI.GMButton();
            this.btn_huanjie = new Gdu.WinFormUI.GMButton();
            this.control_Set1 = new KnowledgeContest.Control_Set();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_reset = new Gdu.WinFormUI.GMButton();
            this.gp_gh = new System.Windows.Forms.GroupBox();
            this.btn_screen = new Gdu.WinFormUI.GMButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbTheme = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_restore = new Gdu.WinFormUI.GMButton();
            this.btn_backup = new Gdu.WinFormUI.GMButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_tf2 = new Gdu.WinFormUI.GMButton();
            this.btn_tf1 = new Gdu.WinFormUI.GMButton();
            this.check_tf = new Gdu.WinFormUI.GMCheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.软件注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_time = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolBar1 = new Paway.Windows.Forms.ToolBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lb_time = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gp_gh.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_result);
            this.panel2.Controls.Add(this.btn_Preview);
            this.panel2.Controls.Add(this.btn_exitfull);
            this.panel2.Controls.Add(this.btn_fullscreen);
            this.panel2.Controls.Add(this.btn_over);
            this.panel2.Controls.Add(this.btn_start);
            this.panel2.Controls.Add(this.btn_refresh);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmb_1);
            this.panel2.Controls.Add(this.btn_welcom);
            this.panel2.Controls.Add(this.btn_huanjie);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1046, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(106, 637);
            this.panel2.TabIndex = 12;
            // 
            // btn_result
            // 
            this.btn_result.Enabled = false;
            this.btn_result.ForeImage = null;
            this.btn_result.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_result.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_result.ForePathGetter = null;
            this.btn_result.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_result.Image = null;
            this.btn_result.Location = new System.Drawing.Point(9, 143);
            this.btn_result.Name = "btn_result";
            this.btn_result.Size = new System.Drawing.Size(88, 29);
            this.btn_result.SpaceBetweenPathAndText = 0;
            this.btn_result.TabIndex = 13;
            this.btn_result.Text = "查看结果";
            this.btn_result.UseVisualStyleBackColor = true;
            this.btn_result.Visible = false;
            this.btn_result.Click += new System.EventHandler(this.btn_result_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.ForeImage = null;
            this.btn_Preview.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_Preview.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_Preview.ForePathGetter = null;
            this.btn_Preview.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_Preview.Image = null;
            this.btn_Preview.Location = new System.Drawing.Point(11, 13);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(84, 29);
            this.btn_Preview.SpaceBetweenPathAndText = 0;
            this.btn_Preview.TabIndex = 12;
            this.btn_Preview.Text = "预     览";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_exitfull
            // 
            this.btn_exitfull.Enabled = false;
            this.btn_exitfull.ForeImage = null;
            this.btn_exitfull.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_exitfull.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_exitfull.ForePathGetter = null;
            this.btn_exitfull.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_exitfull.Image = null;
            this.btn_exitfull.Location = new System.Drawing.Point(9, 315);
            this.btn_exitfull.Name = "btn_exitfull";
            this.btn_exitfull.Size = new System.Drawing.Size(88, 29);
            this.btn_exitfull.SpaceBetweenPathAndText = 0;
            this.btn_exitfull.TabIndex = 11;
            this.btn_exitfull.Text = "退出全屏";
            this.btn_exitfull.UseVisualStyleBackColor = true;
            this.btn_exitfull.Click += new System.EventHandler(this.btn_exitfull_Click);
            // 
            // btn_fullscreen
            // 
            this.btn_fullscreen.ForeImage = null;
            this.btn_fullscreen.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_fullscreen.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_fullscreen.ForePathGetter = null;
            this.btn_fullscreen.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_fullscreen.Image = null;
            this.btn_fullscreen.Location = new System.Drawing.Point(13, 283);
            this.btn_fullscreen.Name = "btn_fullscreen";
            this.btn_fullscreen.Size = new System.Drawing.Size(80, 29);
            this.btn_fullscreen.SpaceBetweenPathAndText = 0;
            this.btn_fullscreen.TabIndex = 10;
            this.btn_fullscreen.Text = "全    屏";
            this.btn_fullscreen.UseVisualStyleBackColor = true;
            this.btn_fullscreen.Click += new System.EventHandler(this.btn_fullscreen_Click);
            // 
            // btn_over
            // 
            this.btn_over.Enabled = false;
            this.btn_over.ForeImage = null;
            this.btn_over.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_over.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_over.ForePathGetter = null;
            this.btn_over.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_over.Image = null;
            this.btn_over.Location = new System.Drawing.Point(11, 175);
            this.btn_over.Name = "btn_over";
            this.btn_over.Size = new System.Drawing.Size(84, 29);
            this.btn_over.SpaceBetweenPathAndText = 0;
            this.btn_over.TabIndex = 7;
            this.btn_over.Text = "结     束";
            this.btn_over.UseVisualStyleBackColor = true;
            this.btn_over.Click += new System.EventHandler(this.btn_over_Click);
            // 
            // btn_start
            // 
            this.btn_start.ForeImage = null;
            this.btn_start.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_start.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_start.ForePathGetter = null;
            this.btn_start.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_start.Image = null;
            this.btn_start.Location = new System.Drawing.Point(11, 45);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(84, 29);
            this.btn_start.SpaceBetweenPathAndText = 0;
            this.btn_start.TabIndex = 6;
            this.btn_start.Text = "开     始";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.ForeImage = null;
            this.btn_refresh.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_refresh.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_refresh.ForePathGetter = null;
            this.btn_refresh.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_refresh.Image = null;
            this.btn_refresh.Location = new System.Drawing.Point(13, 250);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(80, 29);
            this.btn_refresh.SpaceBetweenPathAndText = 0;
            this.btn_refresh.TabIndex = 5;
            this.btn_refresh.Text = "刷    新";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "分辨率:";
            // 
            // cmb_1
            // 
            this.cmb_1.DrawFocusRect = false;
            this.cmb_1.HotTrackItems = true;
            this.cmb_1.ItemDrawMode = Gdu.WinFormUI.ListDrawMode.Text;
            this.cmb_1.ItemHeight = 18;
            this.cmb_1.Location = new System.Drawing.Point(13, 227);
            this.cmb_1.Name = "cmb_1";
            this.cmb_1.SelectedIndex = -1;
            this.cmb_1.Size = new System.Drawing.Size(80, 19);
            this.cmb_1.TabIndex = 3;
            this.cmb_1.Text = null;
            this.cmb_1.SelectedIndexChanged += new System.EventHandler(this.cmb_1_SelectedIndexChanged);
            // 
            // btn_welcom
            // 
            this.btn_welcom.Enabled = false;
            this.btn_welcom.ForeImage = null;
            this.btn_welcom.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_welcom.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_welcom.ForePathGetter = null;
            this.btn_welcom.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_welcom.Image = null;
            this.btn_welcom.Location = new System.Drawing.Point(9, 77);
            this.btn_welcom.Name = "btn_welcom";
            this.btn_welcom.Size = new System.Drawing.Size(88, 29);
            this.btn_welcom.SpaceBetweenPathAndText = 0;
            this.btn_welcom.TabIndex = 2;
            this.btn_welcom.Text = "欢迎界面";
            this.btn_welcom.UseVisualStyleBackColor = true;
            this.btn_welcom.Click += new System.EventHandler(this.btn_welcom_Click);
            // 
            // btn_huanjie
            // 
            this.btn_huanjie.Enabled = false;
            this.btn_huanjie.ForeImage = null;
            this.btn_huanjie.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_huanjie.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_huanjie.ForePathGetter = null;
            this.btn_huanjie.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_huanjie.Image = null;
            this.btn_huanjie.Location = new System.Drawing.Point(9, 109);
            this.btn_huanjie.Name = "btn_huanjie";
            this.btn_huanjie.Size = new System.Drawing.Size(88, 29);
            this.btn_huanjie.SpaceBetweenPathAndText = 0;
            this.btn_huanjie.TabIndex = 0;
            this.btn_huanjie.Text = "环节控制";
            this.btn_huanjie.UseVisualStyleBackColor = true;
            this.btn_huanjie.Click += new System.EventHandler(this.btn_huanjie_Click);
            // 
            // control_Set1
            // 
            this.control_Set1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.control_Set1.Location = new System.Drawing.Point(11, 110);
            this.control_Set1.Name = "control_Set1";
            this.control_Set1.Size = new System.Drawing.Size(861, 561);
            this.control_Set1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.gp_gh);
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.groupBox6);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(872, 110);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(174, 561);
            this.panel4.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btn_reset);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(10, 295);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(154, 96);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "一键重置";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(2, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 38);
            this.label3.TabIndex = 9;
            this.label3.Text = "一键重置会清空所有数据，请慎重操作";
            // 
            // btn_reset
            // 
            this.btn_reset.ForeImage = null;
            this.btn_reset.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_reset.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_reset.ForePathGetter = null;
            this.btn_reset.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_reset.Image = null;
            this.btn_reset.Location = new System.Drawing.Point(33, 21);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(80, 29);
            this.btn_reset.SpaceBetweenPathAndText = 0;
            this.btn_reset.TabIndex = 0;
            this.btn_reset.Text = "重    置";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // gp_gh
            // 
            this.gp_gh.Controls.Add(this.btn_screen);
            this.gp_gh.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp_gh.Location = new System.Drawing.Point(10, 231);
            this.gp_gh.Name = "gp_gh";
            this.gp_gh.Size = new System.Drawing.Size(154, 64);
            this.gp_gh.TabIndex = 10;
            this.gp_gh.TabStop = false;
            this.gp_gh.Text = "更换皮肤";
            // 
            // btn_screen
            // 
            this.btn_screen.ForeImage = null;
            this.btn_screen.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_screen.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_screen.ForePathGetter = null;
            this.btn_screen.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_screen.Image = null;
            this.btn_screen.Location = new System.Drawing.Point(33, 21);
            this.btn_screen.Name = "btn_screen";
            this.btn_screen.Size = new System.Drawing.Size(88, 29);
            this.btn_screen.SpaceBetweenPathAndText = 0;
            this.btn_screen.TabIndex = 0;
            this.btn_screen.Text = "更换皮肤";
            this.btn_screen.UseVisualStyleBackColor = true;
            this.btn_screen.Click += new System.EventHandler(this.btn_screen_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbTheme);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(10, 180);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(154, 51);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "更改界面显示风格";
            // 
            // cmbTheme
            // 
            this.cmbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTheme.FormattingEnabled = true;
            this.cmbTheme.Location = new System.Drawing.Point(19, 20);
            this.cmbTheme.Name = "cmbTheme";
            this.cmbTheme.Size = new System.Drawing.Size(116, 20);
            this.cmbTheme.TabIndex = 2;
            this.cmbTheme.SelectedIndexChanged += new System.EventHandler(this.cmbTheme_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.btn_restore);
            this.groupBox6.Controls.Add(this.btn_backup);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(10, 96);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(154, 84);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "对系统进行备份";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(9, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "试用版用户不能备份还原";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // btn_restore
            // 
            this.btn_restore.ForeImage = null;
            this.btn_restore.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_restore.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_restore.ForePathGetter = null;
            this.btn_restore.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_restore.Image = null;
            this.btn_restore.Location = new System.Drawing.Point(80, 21);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new System.Drawing.Size(64, 29);
            this.btn_restore.SpaceBetweenPathAndText = 0;
            this.btn_restore.TabIndex = 3;
            this.btn_restore.Text = "还原";
            this.btn_restore.UseVisualStyleBackColor = true;
            this.btn_restore.Click += new System.EventHandler(this.btn_restore_Click);
            // 
            // btn_backup
            // 
            this.btn_backup.ForeImage = null;
            this.btn_backup.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_backup.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_backup.ForePathGetter = null;
            this.btn_backup.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_backup.Image = null;
            this.btn_backup.Location = new System.Drawing.Point(10, 21);
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.Size = new System.Drawing.Size(64, 29);
            this.btn_backup.SpaceBetweenPathAndText = 0;
            this.btn_backup.TabIndex = 0;
            this.btn_backup.Text = "备份";
            this.btn_backup.UseVisualStyleBackColor = true;
            this.btn_backup.Click += new System.EventHandler(this.btn_backup_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_tf2);
            this.groupBox1.Controls.Add(this.btn_tf1);
            this.groupBox1.Controls.Add(this.check_tf);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(154, 86);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据是否重复出现";
            // 
            // btn_tf2
            // 
            this.btn_tf2.Enabled = false;
            this.btn_tf2.ForeImage = null;
            this.btn_tf2.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_tf2.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_tf2.ForePathGetter = null;
            this.btn_tf2.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_tf2.Image = null;
            this.btn_tf2.Location = new System.Drawing.Point(80, 44);
            this.btn_tf2.Name = "btn_tf2";
            this.btn_tf2.Size = new System.Drawing.Size(64, 29);
            this.btn_tf2.SpaceBetweenPathAndText = 0;
            this.btn_tf2.TabIndex = 6;
            this.btn_tf2.Text = "保存";
            this.btn_tf2.UseVisualStyleBackColor = true;
            this.btn_tf2.Click += new System.EventHandler(this.btn_tf2_Click);
            // 
            // btn_tf1
            // 
            this.btn_tf1.ForeImage = null;
            this.btn_tf1.ForeImageSize = new System.Drawing.Size(0, 0);
            this.btn_tf1.ForePathAlign = Gdu.WinFormUI.ButtonImageAlignment.Left;
            this.btn_tf1.ForePathGetter = null;
            this.btn_tf1.ForePathSize = new System.Drawing.Size(0, 0);
            this.btn_tf1.Image = null;
            this.btn_tf1.Location = new System.Drawing.Point(10, 44);
            this.btn_tf1.Name = "btn_tf1";
            this.btn_tf1.Size = new System.Drawing.Size(64, 29);
            this.btn_tf1.SpaceBetweenPathAndText = 0;
            this.btn_tf1.TabIndex = 5;
            this.btn_tf1.Text = "修改";
            this.btn_tf1.UseVisualStyleBackColor = true;
            this.btn_tf1.Click += new System.EventHandler(this.btn_tf1_Click);
            // 
            // check_tf
            // 
            this.check_tf.Dock = System.Windows.Forms.DockStyle.Top;
            this.check_tf.Enabled = false;
            this.check_tf.Image = null;
            this.check_tf.Location = new System.Drawing.Point(5, 17);
            this.check_tf.Name = "check_tf";
            this.check_tf.Size = new System.Drawing.Size(101, 21);
            this.check_tf.TabIndex = 7;
            this.check_tf.Text = "数据重复出现";
            this.check_tf.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.软件注册ToolStripMenuItem,
            this.软件升级ToolStripMenuItem,
            this.查看教程ToolStripMenuItem,
            this.退出系统ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // 软件注册ToolStripMenuItem
            // 
            this.软件注册ToolStripMenuItem.Name = "软件注册ToolStripMenuItem";
            this.软件注册ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.软件注册ToolStripMenuItem.Text = "软件注册";
            this.软件注册ToolStripMenuItem.Click += new System.EventHandler(this.软件注册ToolStripMenuItem_Click);
            // 
            // 软件升级ToolStripMenuItem
            // 
            this.软件升级ToolStripMenuItem.Name = "软件升级ToolStripMenuItem";
            this.软件升级ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.软件升级ToolStripMenuItem.Text = "软件升级";
            this.软件升级ToolStripMenuItem.Click += new System.EventHandler(this.软件升级ToolStripMenuItem_Click);
            // 
            // 查看教程ToolStripMenuItem
            // 
            this.查看教程ToolStripMenuItem.Name = "查看教程ToolStripMenuItem";
            this.查看教程ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.查看教程ToolStripMenuItem.Text = "查看教程";
            this.查看教程ToolStripMenuItem.Click += new System.EventHandler(this.查看教程ToolStripMenuItem_Click);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出系统ToolStripMenuItem.Text = "退出系统";
            this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel1.Text = "当前时间：";
            // 
            // ts_time
            // 
            this.ts_time.ForeColor = System.Drawing.Color.Black;
            this.ts_time.Name = "ts_time";
            this.ts_time.Size = new System.Drawing.Size(39, 17);
            this.ts_time.Text = "12:30";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(763, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "软件版本：";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel4.IsLink = true;
            this.toolStripStatusLabel4.LinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel4.Text = "软件升级";
            this.toolStripStatusLabel4.VisitedLinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel4.Click += new System.EventHandler(this.toolStripStatusLabel4_Click);
            // 
            // toolBar1
            // 
            this.toolBar1.BackColor = System.Drawing.Color.Transparent;
            this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            toolItem1.Image = global::KnowledgeContest.Properties.Resources.onebit_09;
            toolItem1.Tag = null;
            toolItem1.Text = "系统设置";
            toolItem2.Image = global::KnowledgeContest.Properties.Resources.zhuce;
            toolItem2.Tag = null;
            toolItem2.Text = "注册软件";
            this.toolBar1.Items.Add(toolItem1);
            this.toolBar1.Items.Add(toolItem2);
            this.toolBar1.ItemSpace = 9;
            this.toolBar1.Location = new System.Drawing.Point(11, 34);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Size = new System.Drawing.Size(1035, 76);
            this.toolBar1.TabIndex = 45;
            this.toolBar1.Text = "toolBar1";
            this.toolBar1.SelectedIndexChanged += new System.EventHandler(this.toolBar1_SelectedIndexChanged);
            this.toolBar1.Click += new System.EventHandler(this.toolBar1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel5,
            this.lb_time,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel9});
            this.statusStrip1.Location = new System.Drawing.Point(11, 671);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1141, 22);
            this.statusStrip1.TabIndex = 46;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel5.Text = "软件作者：";
            // 
            // lb_time
            // 
            this.lb_time.ForeColor = System.Drawing.Color.Black;
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new System.Drawing.Size(92, 17);
            this.lb_time.Text = "笃行软件工作室";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(858, 17);
            this.toolStripStatusLabel7.Spring = true;
            this.toolStripStatusLabel7.Text = "软件版本：";
            this.toolStripStatusLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel8.Text = "toolStripStatusLabel3";
            this.toolStripStatusLabel8.Click += new System.EventHandler(this.toolStripStatusLabel4_Click);
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.toolStripStatusLabel9.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel9.IsLink = true;
            this.toolStripStatusLabel9.LinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel9.Text = "软件升级";
            this.toolStripStatusLabel9.VisitedLinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel9.Click += new System.EventHandler(this.toolStripStatusLabel9_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 699);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.control_Set1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "笃行抽签抽奖分组排序系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.Form3_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.gp_gh.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyProject.MyModule MyMc = new MyProject.MyModule();
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Windows.Forms.Panel panel2;
        private Gdu.WinFormUI.GMButton btn_huanjie;
        private Gdu.WinFormUI.GMButton btn_welcom;
        private System.Windows.Forms.Label label1;
        private Gdu.WinFormUI.GMComboBox cmb_1;
        private Gdu.WinFormUI.GMButton btn_refresh;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 退出系统ToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;                      
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel ts_time;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private Paway.Windows.Forms.ToolBar toolBar1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lb_time;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripMenuItem 软件注册ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件升级ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbTheme;
        private System.Windows.Forms.GroupBox groupBox6;
        private Gdu.WinFormUI.GMButton btn_restore;
        private Gdu.WinFormUI.GMButton btn_backup;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private Gdu.WinFormUI.GMButton btn_start;
        private Gdu.WinFormUI.GMButton btn_over;
        private Gdu.WinFormUI.GMButton btn_exitfull;
        private Gdu.WinFormUI.GMButton btn_fullscreen;
        private Gdu.WinFormUI.GMButton btn_Preview;
        private Gdu.WinFormUI.GMButton btn_result;
        private System.Windows.Forms.GroupBox gp_gh;
        private Gdu.WinFormUI.GMButton btn_screen;
        private System.Windows.Forms.GroupBox groupBox3;
        private Gdu.WinFormUI.GMButton btn_reset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem 查看教程ToolStripMenuItem;
        public Control_Set control_Set1;       
        private System.Windows.Forms.GroupBox groupBox1;
        private Gdu.WinFormUI.GMButton btn_tf2;
        private Gdu.WinFormUI.GMButton btn_tf1;
        private Gdu.WinFormUI.GMCheckBox check_tf;
    }
}
