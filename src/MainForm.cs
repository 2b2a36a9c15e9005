/*
 * Runs the operator's main window for a drawing and contest show. At construction it checks
 * registration, edition limits and updates, then loads the output resolution and the scoring flag
 * from an ini file through SystemSet. StartMatch builds the home form, the choice form and one
 * Frm_TitleChou per enabled row of 系统设置, and stores them in PublicVar, where other forms and these
 * handlers share them. The left and top fields, derived from width and height, place each show
 * form centered on the second screen when there is one and on the primary screen otherwise. Other
 * handlers back up, restore or reset the data, import skin images, switch themes and toggle full
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Gdu.WinFormUI;
using Paway.Windows.Forms;
using MyProject;
using System.Threading;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Data.OleDb;

namespace KnowledgeContest
{
    public partial class MainForm : GMForm
    {
        /// <summary>
        /// Output size of the show forms in pixels, loaded by SystemSet and changed by cmb_1; every
        /// left/top calculation depends on it.
        /// </summary>
        int width;
        int height;
        /// <summary>
        /// Top-left point for the show forms, recomputed from width and height by btn_start_Click,
        /// ShowForm and cmb_1_SelectedIndexChanged, and reused later by btn_refresh_Click and
        /// btn_result_Click.
        /// </summary>
        int left, top;
        DataTable datatable; //二维表
        int int_row;
        int int_id;
        int rowIndex;
        int id;
        bool bj;
        public int biaoshi;

  
        /// <summary>
        /// Registration and edition checks run inside one try block, so any exception there shows
        /// its message and construction continues with the theme and SystemSet. The only early exit
        /// is the exhausted lite edition, which returns before either of those runs.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            try
            {
                // If the UpdateUrl app setting is missing, the ?? operator falls back to the
                // built-in address. The update launchers below pass this URL to Update.exe.
                MyModule.UpdateUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"] ?? "http://203.0.113.10/update/";
                MyModule.SoftName = "笃行抽签抽奖系统";
                //检测版本是否更新
                SoftReg reg = new SoftReg();
                MyModule.boolreg = reg.CheckReg();
                // When the registration check fails, the form runs as a trial and shows the trial
                // title.
                if(!MyModule.boolreg)
                {
                    reg.tishi();
                    this.Text = "笃行抽签抽奖系统【试用版】";
                }
                else
                {                
                    this.Text = MyModule.SoftName;
                    // The lite edition is limited to 25 uses. For example, with int_cishu at 20
                    // the title reports 25 - 20 = 5 uses left.
                    if (MyModule.SoftName == "笃行抽签抽奖系统精简版")
                    {
                        if (MyModule.int_cishu < 25)
                        {
                            this.Text = "笃行抽签抽奖系统【精简版】您还有" + (25 - MyModule.int_cishu) + "次使用机会!";
                        }
                        else
                        {
                            // Once the limit is reached, the stored registration is overwritten
                            // with an empty string. If a network is available, matching register
                            // rows for this machine code are deleted, and the code doubles any
                            // single quote in the machine code first. Both registration flags are
                            // then cleared, the registration form is shown modally, MyModule.exit
                            // is set, and this form closes.
                            Frm_msg.show("提示!", "精简版使用次数已到,如果想继续使用，请购买通用版！", 1);
                            SoftReg reg1 = new SoftReg();
                            reg1.Reg_Write("");
                            if (MyModule.BoolNet)
                            {
                                new MyClass().getsqlcom("delete from register where 机器码='" + (MyModule.machineCode + "").Replace("'", "''") + "' and (软件名称='笃行抽签抽奖系统精简版' or 软件名称='" + "笃行抽签抽奖系统通用版" + "')");
                  }
                            MyModule.boolreg = false;
                            MyModule.WhetherReg = false;
                            Form4 frm4 = new Form4();
                            frm4.ShowDialog();
                            MyProject.MyModule.exit = true;
                            this.Close();
                            return;
                        }
                    }
                }
                // The version string comes from the project resources and is shown in the status
                // bar.
                MyModule.SoftVersion = KnowledgeContest.Properties.Resources.Version;
                toolStripStatusLabel8.Text = MyModule.SoftVersion;
                // The update check runs only when MyMc reports that a network is available.
                if (MyMc.boolnet())
                {
                    MyMc.BoolUpdata();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
            // The same theme is applied by cmbTheme index 4, which Form3_Load selects later.
            XTheme = new MyProject.MoreTheme.ThemeMac();
            SystemSet();
        }

        /// <summary>
        /// Reloads the persisted settings. It is called at construction and again after a restore,
        /// so values unpacked from a backup take effect. Reading falls back to 1024×768 and to a
        /// false scoring flag when the ini holds no values.
        /// </summary>
        public void SystemSet()
        {
            width = Class_Function.ReadIniInt("分辨率", "x", "1024");
            height = Class_Function.ReadIniInt("分辨率", "y", "768");
            MyModule.size = new Size(width, height);
            MyModule.bool_tf = Class_Function.ReadIniBool("系统设置", "统分", "False");
            check_tf.Checked = MyModule.bool_tf;
            // When scoring (bool_tf) is on, the two columns of the title grid are hidden;
            // btn_tf2_Click applies the same rule after a change.
            control_Set1.titleManage1.dataGridView2.Columns["Col_xuanze"].Visible = !MyModule.bool_tf;
            control_Set1.titleManage1.dataGridView2.Columns["Col_jiangxiang"].Visible = !MyModule.bool_tf;

        }

        private void Edit_Form() 
        { 
        }

        /// <summary>
        /// Fills the resolution list with strings of the form width×height, which
        /// cmb_1_SelectedIndexChanged splits on '×'.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            //加载分辨率
            cmb_1.Items.Add("800×600");
            cmb_1.Items.Add("1024×768");
            cmb_1.Items.Add("1280×720");
            cmb_1.Items.Add("1280×768");
            cmb_1.Items.Add("1280×800");
            cmb_1.Items.Add("1280×1024");
            cmb_1.Items.Add("1360×768");
            cmb_1.Items.Add("1366×768");
            cmb_1.Items.Add("1366×768");
            cmb_1.Items.Add("1440×900");
            cmb_1.Items.Add("1600×900");
            cmb_1.SelectedIndex = -1;
            //加载风格
            cmbTheme.Items.Add("默认主题");
            cmbTheme.Items.Add("新颖风");
            cmbTheme.Items.Add("幽灵模式");
            cmbTheme.Items.Add("现代风");
            cmbTheme.Items.Add("苹果风");
            cmbTheme.Items.Add("黑暗模式");
            // Moving the selection from -1 to 4 raises cmbTheme_SelectedIndexChanged, which
            // applies the theme for index 4.
            cmbTheme.SelectedIndex = 4;
            control_Set1.Initialize();
        }

        /// <summary>
        /// Preview builds the whole show on the current screen without positioning it.
        /// StartMatch(true) leaves the form locations at their defaults and marks each form with
        /// bool_yulan. The main window is hidden, and the choice form's exit button is shown so the
        /// preview can be left.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            PublicVar.bool_isload = false;
            PublicVar.Frm_main.Hide();
            // A Frm_Pro window at the output size stays on top while StartMatch creates the forms,
            // and it is closed once they exist. bool_isload is false for that whole span.
            Frm_Pro frm = new Frm_Pro();
            frm.Size = MyModule.size;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.TopMost = true;
            frm.TopLevel = true;
            frm.Show();
            frm.Activate();

            PublicVar.bool_start = true;
            StartMatch(true);
            PublicVar.Frm_choose.btn_exit.Visible = true;
            frm.Close();
            PublicVar.bool_isload = true;
        }

        private void btn_welcom_Click(object sender, EventArgs e)
        {
            PublicVar.Frm_home.Activate();
        }

        private void btn_huanjie_Click(object sender, EventArgs e)
        {
            PublicVar.Frm_choose.Activate();
        }

        /// <summary>
        /// Ending the show disables the controls that need a running show, lets
        /// PublicClass.OverMatch tear it down, and then allows a new start or preview.
        /// </summary>
        private void btn_over_Click(object sender, EventArgs e)
        {
            btn_result.Enabled = false;
            btn_welcom.Enabled = false;
            btn_huanjie.Enabled = false;
            btn_over.Enabled = false;
            
            PublicClass.OverMatch();
            btn_start.Enabled = true;
            btn_Preview.Enabled = true;
        }

        /// <summary>
        /// With two or more screens, the show goes to the second screen and the main window stays
        /// available as a control panel. With one screen, the show is centered on the primary
        /// screen and the main window is hidden.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            PublicVar.bool_isload = false;
            btn_start.Enabled = false;
            int num = Screen.AllScreens.Count();
            if (num > 1)
            {
                // Assumes the second screen sits directly right of the primary one. Example: a
                // 1920-wide primary, a 1920×1080 second screen and a 1024×768 output give left =
                // 1920 + (1920 - 1024) / 2 = 2368 and top = (1080 - 768) / 2 = 156.
                left = Screen.PrimaryScreen.Bounds.Width + (Screen.AllScreens[1].Bounds.Width - width) / 2;
                top = (Screen.AllScreens[1].Bounds.Height - height) / 2;
                btn_welcom.Enabled = true;
                btn_huanjie.Enabled = true;
                btn_over.Enabled = true;
                btn_Preview.Enabled = false;
                // The result button is enabled only when scoring is on.
                if (MyModule.bool_tf)
                {
                    btn_result.Enabled = true;    //分数统计，才主持人直接查看是否让当前队伍扣分
                }
            }
            else
            { 
                // Single screen example: a 1366×768 screen with a 1024×768 output gives left = 171
                // and top = 0.
                top = (Screen.PrimaryScreen.Bounds.Height - height) / 2;
                left = (Screen.PrimaryScreen.Bounds.Width - width) / 2; 
                btn_start.Enabled = true;
                PublicVar.Frm_main.Hide();
            }
            PublicVar.bool_start = true;  
            Frm_Pro frm = new Frm_Pro();  
            frm.Size = MyModule.size;
            frm.Location = new System.Drawing.Point(left, top);
            frm.Show();
            StartMatch(false);
            // On a single screen the main window is hidden, so the choice form's exit button is
            // shown when that form exists.
            if (num < 2)
            {
                if (PublicVar.Frm_choose != null)
                {
                    PublicVar.Frm_choose.btn_exit.Visible = true;
                } 
            }   
            frm.Close();
            PublicVar.bool_isload = true;
        }

        /// <summary>
        /// Rebuilds every show form and replaces the ones held in PublicVar. When preview is false,
        /// each form is placed at left/top, so those fields must already be computed. Frm_home is
        /// shown last and activated so it opens in front.
        /// </summary>
        public void StartMatch(bool preview)
        {
            PublicVar.Frm_home = new Frm_Home();
            PublicVar.Frm_home.bool_yulan = preview;
            if (!preview)
            {
                PublicVar.Frm_home.Location = new System.Drawing.Point(left, top);
            }          
            PublicVar.Frm_choose = new Frm_Choose(); 
            PublicVar.Frm_choose.bool_yulan = preview;
            PublicVar.Frm_choose.initialize();
            
            if (!preview)
            {
                PublicVar.Frm_choose.Location = new System.Drawing.Point(left, top);
            }             
            // Only rows with 抽题 = true get a Frm_TitleChou, in id order. An empty result leaves
            // list_titlechou empty but still valid.
            DataTable dt = MyMc.getDataTable("select * from 系统设置 where 抽题=true order by id");          
            PublicVar.list_titlechou = new List<Frm_TitleChou>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Frm_TitleChou frmtc = new Frm_TitleChou();
                frmtc.bool_yulan = preview;
                // The row's two names go into shared MyModule fields just before initialize() runs
                // on that form, so each form is initialized while they hold its own row. After the
                // loop they keep the last row's values.
                MyModule.Str_huanjiename = dt.Rows[i]["环节名称"].ToString();
                MyModule.Str_childhuanjiename = dt.Rows[i]["名称"].ToString();
                frmtc.initialize();
                PublicVar.list_titlechou.Add(frmtc);
                if (!preview)
                {
                    frmtc.Location = new System.Drawing.Point(left, top);
                }               
                frmtc.Show();               
            }
            PublicVar.Frm_choose.Show();
            PublicVar.Frm_home.Show();
            PublicVar.Frm_home.Activate();
        }

        /// <summary>
        /// Shows the named show form only when a second screen exists; otherwise it shows a message
        /// that no external display was found.
        /// </summary>
        private void showform(string frmname)
        {
            int num = Screen.AllScreens.Count();
            if (num > 1)
            {
                ShowForm(frmname);
            }
            else
            {
                Frm_msg.show("提示！", "没有检测到外接显示器！", 1);
                return;                    
            }
        }

        /// <summary>
        /// str_flag selects one of the three shared forms by name. The form is moved to the center
        /// of the second screen with the same formula as btn_start_Click.
        /// </summary>
        private  void ShowForm(string str_flag)
		{
			int num = Screen.AllScreens.Count();
            if (num > 1)
            {
                Form frm = null;
                if (str_flag == "Frm_Home")
                {
                    frm = PublicVar.Frm_home;
                }
                if (str_flag == "Frm_Choose")
                {
                    frm = PublicVar.Frm_choose;
                }
                if (str_flag == "Frm_Result")
                {
                    frm = PublicVar.Frm_result;
                }
                try
                {
                    left = Screen.PrimaryScreen.Bounds.Width + (Screen.AllScreens[1].Bounds.Width - width) / 2;
                    top = (Screen.AllScreens[1].Bounds.Height - height) / 2;
                    frm.Location = new System.Drawing.Point(left, top);
                    frm.Show();
                    frm.Activate();
                }
                catch (ObjectDisposedException)
                {
                    frm = null;
                }			
            }
		}

          /// <summary>
          /// The selected item is split on '×'. For example, "1280×720" gives width 1280 and height
          /// 720, and both parts are written to the ini for SystemSet to read. When a show is
          /// running, every existing show form is resized and moved to the new centered position.
          /// </summary>
          private void cmb_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] sl = cmb_1.SelectedItem.ToString().Split(new char[]{'×'});
            width = int.Parse(sl[0]);
            height = int.Parse(sl[1]);
            MyModule.size = new Size(width, height);
            Class_Function.WriteIni("分辨率", "x",sl[0]);
            Class_Function.WriteIni("分辨率", "y", sl[1]);
            //定位分辨率
            if (PublicVar.bool_start)
            {
                int int_screencount = Screen.AllScreens.Count();
                if (int_screencount > 1)
                {
                    left = Screen.PrimaryScreen.Bounds.Width + (Screen.AllScreens[1].Bounds.Width - width) / 2;
                    top = (Screen.AllScreens[1].Bounds.Height - height) / 2;
                }
                else
                {
                    top = (Screen.PrimaryScreen.Bounds.Height - height) / 2;
                    left = (Screen.PrimaryScreen.Bounds.Width - width) / 2; 
                }
                PublicVar.Frm_home.Size = MyModule.size;               
                PublicVar.Frm_home.Location = new System.Drawing.Point(left, top);             
                // The lists are checked for null and emptiness because some stay unset until the
                // matching forms exist.
                if (PublicVar.list_titlechoose != null)
                {
                    if (PublicVar.list_titlechoose.Count > 0)
                    {
                        for (int i = 0; i < PublicVar.list_titlechoose.Count; i++)
                        {
                            PublicVar.list_titlechoose[i].Size = MyModule.size;
                            PublicVar.list_titlechoose[i].Location = new System.Drawing.Point(left, top);
                        }
                    }
                }
                if (PublicVar.list_title != null)
                {
                    if (PublicVar.list_title.Count > 0)
                    {
                        for (int i = 0; i < PublicVar.list_title.Count; i++)
                        {
                            PublicVar.list_title[i].Size = MyModule.size;
                            PublicVar.list_title[i].Location = new System.Drawing.Point(left, top);
                        }
                    }
                }
                if (PublicVar.list_guize != null)
                {
                    if (PublicVar.list_guize.Count > 0)
                    {
                        for (int i = 0; i < PublicVar.list_guize.Count; i++)
                        {
                            PublicVar.list_guize[i].Size = MyModule.size;
                            PublicVar.list_guize[i].Location = new System.Drawing.Point(left, top);
                        }
                    }
                }
                if (PublicVar.list_childchoose != null)
                {
                    if (PublicVar.list_childchoose.Count > 0)
                    {
                        for (int i = 0; i < PublicVar.list_childchoose.Count; i++)
                        {
                            PublicVar.list_childchoose[i].Size = MyModule.size;
                            PublicVar.list_childchoose[i].Location = new System.Drawing.Point(left, top);
                        }
                    }
                }
                // This loop has no null check; list_titlechou is created by StartMatch.
                for (int i = 0; i < PublicVar.list_titlechou.Count; i++)
                {
                    PublicVar.list_titlechou[i].Size = MyModule.size;
                    PublicVar.list_titlechou[i].Location = new System.Drawing.Point(left, top);
                }
                if (PublicVar.Frm_result != null)
                {                   
                    PublicVar.Frm_result.Size = MyModule.size;
                    PublicVar.Frm_result.Location = new System.Drawing.Point(left, top);
                }
                PublicVar.Frm_choose.Size = MyModule.size;
                PublicVar.Frm_choose.Location = new System.Drawing.Point(left, top);
            }
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            int num = Screen.AllScreens.Count();
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            int num = Screen.AllScreens.Count();
        }

        private void btn_score_Click(object sender, EventArgs e)
        {
            if (!MyModule.boolreg)
            {
                int s = Frm_msg.show();
                if (s == 1)
                {
                    Form4 frm1 = new Form4();
                    frm1.ShowDialog();
                }
                else if (s == 3)
                {                   
                    return;
                }
                else if (s == 2)
                {
                    Frm_msg.show("提示！", "试用版成绩会有误差，会比正确成绩多一分！", 1);
                    int num = Screen.AllScreens.Count();
                }
            }
            else
            {
                int num = Screen.AllScreens.Count();
            }
        }

   

        /// <summary>
        /// Does nothing unless a show is running. Otherwise it shows a temporary Frm_Home at
        /// left/top while the show is ended and rebuilt, then closes it.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        { 
            if (PublicVar.bool_start)
            {
                Frm_Home frm = new Frm_Home();
                frm.Size = MyModule.size;        
                frm.Location = new System.Drawing.Point(left,top);
                frm.Show();
                PublicClass.OverMatch(); 
                // bool_start is set to true again after OverMatch, whatever that call left in it,
                // so the rebuilt show is treated as running.
                PublicVar.bool_start = true;     
                StartMatch(false);
                frm.Close();
            }           
        }

        /// <summary>
        /// Item 1 opens the registration form modally. Afterwards the title shows the edition name
        /// when registered offline, and the trial title whenever boolreg is false.
        /// </summary>
        private void toolBar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolBar1.SelectedIndex == 1)
            {
                Form4 formreg = new Form4();
                formreg.ShowDialog();
                if (!MyModule.BoolNet)
                {
                    if (MyModule.boolreg)
                    {
                        this.Text = MyModule.SoftName;
                    }
                }
                if (!MyModule.boolreg)
                {
                    this.Text = "笃行抽签抽奖系统【试用版】";
                }
                
            }
            else if (toolBar1.SelectedIndex == 2)
            {
                Help.ShowHelp(this,Application.StartupPath + "/Help.CHM");
            }
        }

        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Frm_msg.show("提示！", "您确定要退出吗？", 2))
            {
                Application.Exit();  
            }
        }
        /// <summary>
        /// Each update entry launches Update.exe from the program folder with UpdateUrl as its
        /// argument, and only when that file exists.
        /// </summary>
        private void toolStripStatusLabel4_Click(object sender, EventArgs e)
        {
            if (File.Exists(Application.StartupPath + "\\Update.exe"))
            {
                Process.Start(Application.StartupPath + "\\Update.exe", MyModule.UpdateUrl);
            }
        }

       private void 软件注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form4 formreg = new Form4();
            formreg.ShowDialog();
        }

       private void 软件升级ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           if (File.Exists(Application.StartupPath + "\\Update.exe"))
           {
               Process.Start(Application.StartupPath + "\\Update.exe", MyModule.UpdateUrl);
           }
       }

       /// <summary>
       /// List index maps to theme class: 0 base, 1 new, 2 ghost-style, 3 modern, 4 mac-style, 5
       /// shadow. Any other index falls back to the base theme.
       /// </summary>
       private void cmbTheme_SelectedIndexChanged(object sender, EventArgs e)
       {
           ThemeFormBase newTheme = null;
           switch (cmbTheme.SelectedIndex)
           {
               case 0:
                   newTheme = new ThemeFormBase();
                   break;
               case 1:
                   newTheme = new ThemeFormNew();
                   break;
               case 2:
                   newTheme = new ThemeFormDevExpress();
                   break;
               case 3:
                   newTheme = new ThemeFormVS2013();
                   break;
               case 4:
                   newTheme = new MyProject.MoreTheme.ThemeMac();
                   break;
               case 5:
                   newTheme = new MyProject.MoreTheme.ThemeShadow();
                   break;
               default:
                   newTheme = new ThemeFormBase();
                   break;
           }
           this.ChangeTheme(newTheme);
       }

       /// <summary>
       /// A maximized window is first restored to normal size and the new theme assigned. Pending
       /// messages are then processed, and after a 400 ms pause the window is maximized again, so
       /// the theme is applied at normal size.
       /// </summary>
       private void ChangeTheme(ThemeFormBase newTheme)
       {
           bool fullscreen = false;
           if (this.WindowState == FormWindowState.Maximized)
           {
               this.WindowState = FormWindowState.Normal;
               fullscreen = true;
           }
           XTheme = newTheme;
           if (fullscreen)
           {
               Application.DoEvents();
               Thread.Sleep(400);
               this.WindowState = FormWindowState.Maximized;
           }
       }

       /// <summary>
       /// Packs the whole program folder into the chosen .lls file with a fixed password. The
       /// boolean result picks the success or failure message, and exceptions show their message
       /// instead.
       /// </summary>
       private void btn_backup_Click(object sender, EventArgs e)
       {
           try
           {
               SaveFileDialog sa = new SaveFileDialog();
               sa.RestoreDirectory = true;
               sa.Title = "请选择备份目录";
               sa.Filter = "笃行知识竞赛系统(*.lls)|*.lls";
               sa.FileName = "新建知识竞赛系统文件.lls";
               if (sa.ShowDialog() == DialogResult.OK)
               {
                   string Dir = Application.StartupPath;
                   bool bl = ZipHelper.ZipFileDictory(Dir + "/",sa.FileName,"PASSWORD_PLACEHOLDER");
                   if (bl)
                   {
                       Frm_msg.show("提示!", "备份成功!", 1);
                   }
                   else
                   {
                       Frm_msg.show("提示!", "备份失败!", 1);
                   }
               }
           }
           catch (Exception ex)
           {
               Frm_msg.show("提示!", ex.Message, 1);
           }    
       }

       /// <summary>
       /// Unpacks the chosen archive over the program folder with the same password as the backup.
       /// SystemSet then reloads the resolution and scoring settings from the restored ini.
       /// </summary>
       private void btn_restore_Click(object sender, EventArgs e)
       {
           OpenFileDialog sa = new OpenFileDialog();
           sa.Filter = "笃行知识竞赛系统文件(*.lls)|*.lls";
           sa.FileName = "*.lls";
           if (sa.ShowDialog() == DialogResult.OK)
           {
               try
               {
                   FileInfo fi = new FileInfo(sa.FileName);
                   if (fi.Exists)
                   {
                       string Dir = Application.StartupPath;
                       ZipHelper.UnZip(sa.FileName, Dir + "/","PASSWORD_PLACEHOLDER");
                       Frm_msg.show("提示!", "还原成功!", 1);
                       SystemSet();
                   }
               }
               catch (Exception ex)
               {
                   Frm_msg.show("提示!", ex.Message, 1);
               }
           }
       }

       /// <summary>
       /// Follows the same registration and help steps as toolBar1_SelectedIndexChanged, but keyed
       /// on items 2 and 3 and with its own trial title.
       /// </summary>
       private void toolBar1_Click(object sender, EventArgs e)
       {
           if (toolBar1.SelectedIndex == 2)
           {
               Form4 formreg = new Form4();
               formreg.ShowDialog();
               if (!MyModule.BoolNet)
               {
                   if (MyModule.boolreg)
                   {
                       this.Text = MyModule.SoftName;
                   }
               }
               if (!MyModule.boolreg)
               {
                   this.Text = "笃行知识竞赛系统【试用版】";
               }

           }
           if (toolBar1.SelectedIndex == 3)
           {
               Help.ShowHelp(this, Application.StartupPath + "/Help.CHM");
           }
       }
       private void toolStripStatusLabel9_Click(object sender, EventArgs e)
       {
           if (File.Exists(Application.StartupPath + "\\Update.exe"))
           {
               Process.Start(Application.StartupPath + "\\Update.exe", MyModule.UpdateUrl);
           }
       }

       /// <summary>
       /// Full screen removes the border, maximizes and hides the toolbar. btn_exitfull_Click
       /// reverses each of these steps, and the two buttons stay mutually exclusive.
       /// </summary>
       private void btn_fullscreen_Click(object sender, EventArgs e)
       {
           this.FormBorderStyle = FormBorderStyle.None;
           this.WindowState = FormWindowState.Maximized;
           this.toolBar1.Visible = false;
           this.btn_fullscreen.Enabled = false;
           this.btn_exitfull.Enabled = true;
       }

       private void btn_exitfull_Click(object sender, EventArgs e)
       {
           this.FormBorderStyle = FormBorderStyle.Sizable;
           this.WindowState = FormWindowState.Normal;
           this.toolBar1.Visible = true;
           this.btn_fullscreen.Enabled = true;
           this.btn_exitfull.Enabled = false;
       }

       /// <summary>
       /// KeyPreview is set on this form, so key presses reach it first while a show is running.
       /// They are forwarded to the Frm_Title whose Tag equals the current section name joined to
       /// the sub-section name (for example "A" + "B" gives "AB"), and only when that form's
       /// bool_respond is set.
       /// </summary>
       private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
       {
          if (PublicVar.bool_start)
          {
              if (PublicVar.list_title.Count > 0)
              {
                  Frm_Title frmtitle = PublicVar.list_title.Find(s => s.Tag.Equals(MyModule.Str_huanjiename + MyModule.Str_childhuanjiename));
                  if (frmtitle != null && frmtitle.bool_respond)
                  {
                      frmtitle.Frm_Title_KeyPress(sender, e);
                  }                  
              }           
          }         
       }

       /// <summary>
       /// Opens a ranking form modally in preview mode, with its close menu item visible.
       /// </summary>
       private void btn_pm_Click(object sender, EventArgs e)
       {
           Frm_Rank frm = new Frm_Rank();
           frm.关闭ToolStripMenuItem.Visible = true;
           frm.bool_yulan = true;
           frm.ShowDialog();          
       }

       /// <summary>
       /// The ranking form is created once, placed at left/top and kept in PublicVar.Frm_result.
       /// Later clicks only activate it.
       /// </summary>
       private void btn_result_Click(object sender, EventArgs e)
       {
           if (PublicVar.Frm_result == null)
           {
               PublicVar.Frm_result = new Frm_Rank();
               PublicVar.Frm_result.bool_yulan = false;
               PublicVar.Frm_result.Location = new System.Drawing.Point(left, top);
               PublicVar.Frm_result.Show();
           }
           PublicVar.Frm_result.Activate();
       }

       private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
       {
           
       }

       /// <summary>
       /// Closing the main window ends the whole application, including any show forms still open.
       /// </summary>
       private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
       {
           Application.Exit();
       }

       /// <summary>
       /// Imports skin images from a chosen .dat database. The connection string is switched to
       /// that file to read 背景图片, then switched back to info.exe before the images are written
       /// there row by row, matched by id.
       /// </summary>
       private void btn_screen_Click(object sender, EventArgs e)
       {
           OpenFileDialog sa = new OpenFileDialog();
           sa.Filter = "笃行知识竞赛系统皮肤文件(*.dat)|*.dat";
           sa.FileName = "*.dat";
           if (sa.ShowDialog() == DialogResult.OK)
           {
               try
               {
                   FileInfo fi = new FileInfo(sa.FileName);
                   if (fi.Exists)
                   {
                       string Dir = sa.FileName;
                       MyModule.M_str_sqlcon = "provider=microsoft.jet.oledb.4.0; Data Source=" + Dir + ";Persist Security Info=False;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;";

                       DataTable dt = MyMc.getDataTable("select * from 背景图片 order by id");
                       MyModule.M_str_sqlcon = "provider=microsoft.jet.oledb.4.0; Data Source=" + Application.StartupPath + "/info.exe;Persist Security Info=False;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;";
                       for (int i = 0; i < dt.Rows.Count; i++)
                       {
                           // OleDb binds '?' parameters by position, so the image must be added
                           // before the id. A null image in the source is written as DBNull.
                           string sql = "update 背景图片 set 照片=? where id=?";
                           OleDbConnection con = MyModule.getcon();
                           OleDbCommand cmd = new OleDbCommand(sql, con);
                           if (dt.Rows[i]["照片"] != DBNull.Value)
                           {
                               byte[] b = (byte[])dt.Rows[i]["照片"];
                               cmd.Parameters.AddWithValue("?", b);
                           }
                           else
                           {
                               cmd.Parameters.AddWithValue("?", DBNull.Value);
                           }
                           cmd.Parameters.AddWithValue("?", dt.Rows[i]["id"]);
                           cmd.ExecuteNonQuery();
                           MyModule.con_close();
                       }
                       Frm_msg.show("提示!", "还原成功,请点击预览查看皮肤效果!", 1);
                   }
               }
               catch (Exception ex)
               {
                   Frm_msg.show("提示!", ex.Message, 1);
               }
               finally
               {
                   // Restores the main database connection and closes it even when reading or
                   // writing the skin fails.
                   MyModule.M_str_sqlcon = "provider=microsoft.jet.oledb.4.0; Data Source=" + Application.StartupPath + "/info.exe;Persist Security Info=False;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;";
                   MyModule.con_close();
               }
           }
       }

       /// <summary>
       /// After confirmation, rows are deleted from 系统设置, 环节设置 and 题库 in that order. Then every
       /// 背景图片 row has its image set to null rather than deleted, so the image rows remain for a
       /// later skin import.
       /// </summary>
       private void btn_reset_Click(object sender, EventArgs e)
       {
           if (!Frm_msg.show("提示！", "重置后,所有背景图片及题目都会被删除,您确定要重置吗？", 2)) return;
           string sql = "delete from 系统设置 ";
           MyMc.getsqlcom(sql);
           sql = "delete from 环节设置 ";
           MyMc.getsqlcom(sql);
           sql = "delete from 题库 ";
           MyMc.getsqlcom(sql);
           sql = "update 背景图片 set 照片=? ";
           OleDbConnection con = MyModule.getcon();
           OleDbCommand cmd = new OleDbCommand(sql, con);
           cmd.Parameters.AddWithValue("?", DBNull.Value);
           cmd.ExecuteNonQuery();
           MyModule.con_close();
           Frm_msg.show("提示!", "重置成功!", 1);
       }

       private void 查看教程ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           Help.ShowHelp(this,Application.StartupPath + "/Help.CHM");
       }

      
       /// <summary>
       /// These handlers forward to the matching method of PublicVar.frmtitle and do nothing while
       /// it is null.
       /// </summary>
       private void btn_kaishi_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitle != null)
           {
               PublicVar.frmtitle.btn_kaishi_Click(sender, e);
           }
       }

       private void btn_respond_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitle != null)
           {
               PublicVar.frmtitle.btn_respond_Click(sender, e);
           }
       }

       private void btn_start1_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitle != null)
           {
               PublicVar.frmtitle.btn_start_Click(sender, e);
           }
       }

       private void btn_zt_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitle != null)
           {
               PublicVar.frmtitle.btn_zt_Click(sender, e);
           }
       }

       private void btn_chakan_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitle != null)
           {
               PublicVar.frmtitle.btn_chakan_Click(sender, e);
           }
       }

       private void btn_next_Click_1(object sender, EventArgs e)
       {
           if (PublicVar.frmtitle != null)
           {
               PublicVar.frmtitle.btn_next_Click(sender, e);
           }
       }

       private void btn_close_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitle != null)
           {
               PublicVar.frmtitle.btn_close_Click(sender, e);
           }
       }

       /// <summary>
       /// The Frm_TitleChou forwarders also require a running show (bool_start) before they call
       /// PublicVar.frmtitlechou.
       /// </summary>
       private void btn_kaishi2_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitlechou != null)
           {
               if (PublicVar.bool_start)
               {
                   PublicVar.frmtitlechou.btn_kaishi_Click(sender, e);
               }
           }
       }

       private void btn_stop_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitlechou != null)
           {
               if (PublicVar.bool_start)
               {
                   PublicVar.frmtitlechou.btn_stop_Click(sender, e);
               }
           }
       }

       private void btn_start2_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitlechou != null)
           {
               if (PublicVar.bool_start)
               {
               }
           }
       }

       private void btn_close2_Click(object sender, EventArgs e)
       {
           if (PublicVar.frmtitlechou != null)
           {
               if (PublicVar.bool_start)
               {
                    PublicVar.frmtitlechou.btn_close_Click(sender, e);
               }
           }
       }

       /// <summary>
       /// btn_tf1 and btn_tf2 form an edit/save pair: edit unlocks the scoring checkbox, and save
       /// locks it again.
       /// </summary>
       private void btn_tf1_Click(object sender, EventArgs e)
       {
           check_tf.Enabled = true; ;
           btn_tf1.Enabled = false;
           btn_tf2.Enabled = true;
       }

       /// <summary>
       /// Saving persists the checkbox to the ini, updates MyModule.bool_tf and hides the two
       /// title-grid columns when scoring is on. SystemSet applies the same state at the next
       /// start.
       /// </summary>
       private void btn_tf2_Click(object sender, EventArgs e)
       {
           Class_Function.WriteIni("系统设置", "统分", check_tf.Checked.ToString());
           MyModule.bool_tf = check_tf.Checked;
           control_Set1.titleManage1.dataGridView2.Columns["Col_xuanze"].Visible = !MyModule.bool_tf;
           control_Set1.titleManage1.dataGridView2.Columns["Col_jiangxiang"].Visible = !MyModule.bool_tf;
           check_tf.Enabled = false;
           btn_tf1.Enabled = true;
           btn_tf2.Enabled = false;
       }
    }
}
