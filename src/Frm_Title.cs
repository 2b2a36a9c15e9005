/*
 * Shows contest questions one at a time on a full-size form. It can reveal the answer, run an
 * optional countdown and take buzz-in answers from the keyboard. Setting ID loads the round's
 * settings, which sets the Tag suffix that Load uses for control formats and ini sections, so ID
 * must be set before the form loads. initialize then queries the question bank into dt, and
 * ShowData renders the row at xuhao; the next, answer, countdown and buzz-in handlers all share dt
 * and xuhao. In preview mode a context menu edits, refreshes and aligns the layout and saves
 * positions to ini keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MyProject;
using System.Data;
using Paway.Windows.Forms;
using WMPLib;
using System.IO;
namespace KnowledgeContest
{
    public partial class Frm_Title : Form
    {
        /// <summary>
        /// One score control per team row, filled by the constructor only when MyModule.bool_tf is
        /// true; the edit, refresh and align handlers read it only under that same flag.
        /// </summary>
        public List<Control_Score> list;
        bool _bool_yulan = false;
        /// <summary>
        /// Only turning preview on has an effect: it centres the form and attaches the context
        /// menu, which holds the layout-editing commands. Setting it back to false leaves both in
        /// place.
        /// </summary>
        public bool bool_yulan
        {
            get { return _bool_yulan; }
            set
            {
                _bool_yulan = value;
                if (value)
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    this.ContextMenuStrip = contextMenuStrip1;
                }
            }
        }
        MyModule MyMc = new MyModule();
        string StrSql = "";
        bool bool_rand = false;
        bool bool_time = false;
        /// <summary>
        /// Countdown style read from 计时模式. Style 1 waits for btn_start, styles 2 and 3 wait for
        /// btn_kaishi, and style 3 also keeps counting across questions.
        /// </summary>
        int int_timestyle = 1;
        /// <summary>
        /// Countdown length from 时间; each unit of it lasts ten timer1 ticks.
        /// </summary>
        int int_time = 30;
        bool bool_choose = false;
        bool bool_chou = false;
        public bool bool_respond = false;
        bool bool_startrespond = false;
        /// <summary>
        /// Index into dt of the row on screen. next, answer and the buzz-in restore all read
        /// dt.Rows[xuhao], so it must stay below dt.Rows.Count.
        /// </summary>
        int xuhao = 0;
        DataTable dt;
        string _id;
        /// <summary>
        /// Loads the settings row for this ID. If no row matches, it returns early and every flag
        /// keeps its default. The local dt here shadows the question table field, so that field is
        /// not touched.
        /// </summary>
        public string ID {
            get {return _id;} 
            set {
                _id = value;
                DataTable dt = MyMc.getDataTable("select * from 系统设置 where ID=" + _id);
                if (dt.Rows.Count <= 0) { return; }
                DataRow dr = dt.Rows[0];
                // The Tag becomes 环节名称 followed by 名称. This string is the suffix of every
                // SetFormat key and ini section the form uses, so the labels of each round are
                // laid out separately.
                this.Tag=  dr["环节名称"].ToString()+dr["名称"].ToString();
                // bool.Parse accepts only true/false text, so any other value in these columns
                // throws out of the setter.
                bool_rand = bool.Parse(dr["是否随机"].ToString());
                bool_choose = bool.Parse(dr["是否显示答题卡"].ToString());
                bool_chou = bool.Parse(dr["抽题"].ToString());
                bool_time = bool.Parse(dr["是否倒计时"].ToString());
                if (bool_time)
                {
                    // Time fields are read only when the countdown is on, and each is parsed only
                    // if it is non-empty; otherwise the default of 30 and style 1 remain.
                    if (!string.IsNullOrEmpty(dr["时间"].ToString())) { int_time = int.Parse(dr["时间"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["计时模式"].ToString())) { int_timestyle = int.Parse(dr["计时模式"].ToString()); }
                }
                bool_respond = bool.Parse(dr["抢答"].ToString());
                // Team names are loaded in id order. A list position maps to a buzz-in key, so the
                // first team is key A.
                if (bool_respond)
                {
                    list_dbd = new List<string>();
                    dt = MyMc.getDataTable("select * from 代表队信息 order by id");
                    for (int i = 0; i < dt.Rows.Count;i++ )
                    { list_dbd.Add(dt.Rows[i]["名称"].ToString()); }
                }
            }
        }
        Class_Move move;
        /// <summary>
        /// Shared player for the background countdown track. Pause, continue, answer and close act
        /// on this instance, so one-off sounds use separate players.
        /// </summary>
        WindowsMediaPlayer Wmp= new WindowsMediaPlayer();
        public Frm_Title()
        {
            InitializeComponent();
            Size Frm_zuoweiSize = MyModule.size;
            // The form takes the shared size from MyModule, and its background comes from
            // Class_Function.SetPhoto.
            this.Size = MyModule.size;
            Class_Function.SetPhoto(this, "2", "背景图片");
            分数标签垂直对齐ToolStripMenuItem.Visible = MyModule.bool_tf;
            分数标签水平对齐ToolStripMenuItem.Visible=MyModule.bool_tf; 
            // One Control_Score is built per team row, numbered from 1. BringToFront keeps each
            // score above the designer-placed labels.
            if (MyModule.bool_tf)
            {
                DataTable dt = MyMc.getDataTable("select * from 代表队信息 order by id");
                list = new List<Control_Score>();
                Control_Score control;
                for (int i = 1; i <= dt.Rows.Count; i++)
                {
                    control = new Control_Score(dt.Rows[i - 1], i);
                    list.Add(control);
                    this.Controls.Add(control);
                    control.BringToFront();
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so a name can sit inside a quoted SQL string literal; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Frm_TitleChoose_Load(object sender, EventArgs e)
        {
           
            pictureBox1.Visible = !MyModule.boolreg;
            xuhao = 0;
            ct_time.Visible = bool_time;
            btn_start.Visible = bool_time;
            btn_zt.Visible = bool_time;
            btn_respond.Visible = bool_respond;
            if (bool_time)
            {

                // Styles 2 and 3 swap the timing button for btn_kaishi, which shows the question
                // and starts the countdown in one click.
                if (int_timestyle == 2 || int_timestyle == 3)
                {
                    btn_start.Visible = false;
                    btn_kaishi.Visible = true;
                }
                // Style 3 sets the countdown only here and in btn_close_Click, because ShowData
                // skips the reset for this style. The time left therefore carries over from one
                // question to the next.
                if (int_timestyle == 3)
                {
                    feng = int_time - 1;
                    miao = 10;
                    ct_time.Str_name = int_time.ToString().PadLeft(2, '0') + ":00";
                }
            }
            ct_ts.Visible = bool_respond;
            // Each label reads its stored format under its own kind name plus the round's Tag. For
            // example, with Tag "复赛A" the question label uses the key "题目复赛A".
            ct_timu.SetFormat("题目" + this.Tag.ToString());
            ct_daan.SetFormat("答案" + this.Tag.ToString());
            ct_tihao.SetFormat("题号" + this.Tag.ToString());
            ct_time.SetFormat("时间" + this.Tag.ToString());
            ct_ts.SetFormat("提示" + this.Tag.ToString());
            pic_image.Tag = "图片" + this.Tag.ToString();
            // The picture box bounds come from the ini section "图片"+Tag and default to
            // 0,0,135,174; the Class_Move drag in edit mode changes its position on screen.
            int left = Class_Function.ReadIniInt("图片" + this.Tag.ToString(), "left", "0");
            int top = Class_Function.ReadIniInt("图片" + this.Tag.ToString(), "top", "0");
            int widt = Class_Function.ReadIniInt("图片" + this.Tag.ToString(), "width", "135");
            int height = Class_Function.ReadIniInt("图片" + this.Tag.ToString(), "height", "174");
            pic_image.SetBounds(left, top, widt, height);
        }
        public void initialize()
        {
            try
            {
                // The filtered or randomized query runs unless the form is in preview, or in
                // preview while PublicVar.bool_start is set. Preview otherwise lists the whole
                // round in id order.
                if ( (!this.bool_yulan) || PublicVar.bool_start)
                {
                    // With an answer card or drawing on, the query returns the single question
                    // whose 序号 equals MyModule.int_tihao, so next is hidden.
                    btn_next.Visible = !bool_choose && !bool_chou;
                    string strdaohao = " ";
                    //是否开启答题卡或者抽题
                    if (bool_choose || bool_chou)
                    {
                        strdaohao = " and 序号=" + MyModule.int_tihao;
                    }
                    //排序内容
                    string strorderby = "";
                    if (bool_rand)
                    {
                        //随机
                        strorderby = " ORDER BY Rnd(ID-timer())"; 
                    }
                    else
                    {
                        strorderby = "  order by id";
                    }
                    StrSql = "select 题目,答案,照片 from 题库 where 题目类型='" + SqlText(MyModule.Str_huanjiename) + "'  and 分类='" + SqlText(MyModule.Str_childhuanjiename) + "' " + strdaohao + strorderby + "";
                }
                else
                {
                    //预览
                    StrSql = "select 题目,答案,照片 from 题库 where 题目类型='" + SqlText(MyModule.Str_huanjiename) + "' and 分类='" + SqlText(MyModule.Str_childhuanjiename) + "' order by id ";
                }
                dt = MyMc.getDataTable(StrSql);
                // An empty result shows a message in the question label and disables answer and
                // next, whose handlers would otherwise index a row that does not exist.
                if (dt.Rows.Count <= 0)
                {
                    ct_timu.Str_name = "当前选择的题目数量为0,请添加相应题目或检查环节设置是否正确！";
                    btn_chakan.Enabled = false;
                    btn_next.Enabled = false;
                    return;
                }
                else
                {
                    btn_chakan.Enabled = true;
                    btn_next.Enabled = true;
                }
                // Only the untimed case and style 1 show the question at once; styles 2 and 3
                // leave the screen unchanged until btn_kaishi calls ShowData.
                if (!bool_time)
                {//非计时器
                    ShowData();
                }
                if (bool_time && int_timestyle == 1)
                {
                    ShowData();
                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示！", ex.Message, 1);
            }
        }
        private void ShowData()
        {
            if (dt.Rows.Count <= 0) { return; }
            // Resets the countdown so the display reads int_time:00. For example, with int_time
            // 30, feng becomes 29 and miao 10, and the first tick shows 29:09.
            if (bool_time && int_timestyle != 3)
            {
                //倒计时
                feng = int_time - 1;
                miao = 10;
                ct_time.Str_name = int_time.ToString().PadLeft(2, '0') + ":00";
            }
            // Style 2 starts the music and timer here, so when btn_kaishi then calls
            // btn_start_Click the track is simply started again.
            if (bool_time && int_timestyle == 2)
            {
                Wmp.URL = Application.StartupPath + "\\180.wma";
                Wmp.controls.play();
                timer1.Enabled = true;
            }
            // With an answer card or drawing on, the question number shown is the chosen number;
            // otherwise it is the position in dt plus one.
            if ((bool_choose || bool_chou))
            {
                ct_tihao.Str_name = MyModule.int_tihao.ToString();
            }
            else
            {
                ct_tihao.Str_name = (xuhao + 1).ToString();
            }
            if (!MyModule.boolreg)
            {
                ct_timu.Str_name = "您目前使用的是试用版软件，如需正式版，请购买后联系买家为您开通软件使用权限！ " + MyMc.Decrypt(dt.Rows[xuhao]["题目"].ToString());
            }
            else
            {
                ct_timu.Str_name = MyMc.Decrypt(dt.Rows[xuhao]["题目"].ToString());
            }
            ct_daan.Str_name = "";
            ct_ts.Str_name = "";
            // A null 照片 hides the picture box. Otherwise the bytes become the background image,
            // and the previous image is disposed first so each question does not leave one behind.
            // The stream is left open because Image.FromStream reads from it for the life of the
            // image.
            if (dt.Rows[xuhao]["照片"] == DBNull.Value)
            {
                pic_image.Visible = false;
            }
            else
            {
                pic_image.Visible = true;
                byte[] b = (byte[])dt.Rows[xuhao]["照片"];
                MemoryStream ms = new MemoryStream(b);
                if (pic_image.BackgroundImage != null) pic_image.BackgroundImage.Dispose();
                pic_image.BackgroundImage = Image.FromStream(ms);
            }
        }
        /// <summary>
        /// Turns on editing for every label and score control, and hooks Class_Move's mouse
        /// handlers to the picture box so it can be dragged.
        /// </summary>
        private void 编辑界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyModule.bool_tf)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].Bool_Edit = true;
                }
            }
            ct_timu.Bool_Edit = true;
            ct_daan.Bool_Edit = true;
            ct_tihao.Bool_Edit = true;
            ct_time.Bool_Edit = true;
            ct_ts.Bool_Edit = true;
            // One Class_Move is created and kept, because removing a handler only matches
            // delegates bound to this same instance.
            if (move == null) { move = new Class_Move(this); }
            // Removed first, so choosing edit twice still leaves one copy for 退出编辑 to remove.
            pic_image.MouseDown -= new MouseEventHandler(move.MyMouseDown);
            pic_image.MouseLeave -= new EventHandler(move.MyMouseLeave);
            pic_image.MouseMove -= new MouseEventHandler(move.MyMouseMove);
            pic_image.MouseDown += new MouseEventHandler(move.MyMouseDown);
            pic_image.MouseLeave += new EventHandler(move.MyMouseLeave);
            pic_image.MouseMove += new MouseEventHandler(move.MyMouseMove);
        }
        private void 退出编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyModule.bool_tf)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].Bool_Edit = false;
                }
            }
            ct_timu.Bool_Edit = false;
            ct_daan.Bool_Edit = false;
            ct_tihao.Bool_Edit = false;
            ct_time.Bool_Edit = false;
            ct_ts.Bool_Edit = false;
            // If edit mode was never entered there are no handlers to remove.
            if (move == null) { return; }
            pic_image.MouseDown -= new MouseEventHandler(move.MyMouseDown);
            pic_image.MouseLeave -= new EventHandler(move.MyMouseLeave);
            pic_image.MouseMove -= new MouseEventHandler(move.MyMouseMove);
        }
        /// <summary>
        /// Numbers the score controls again from 1 in list order, and reloads every label format
        /// under the current Tag.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyModule.bool_tf)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].xuhao = i + 1;
                    list[i].SetFormat();
                }
            }
            ct_timu.SetFormat("题目" + this.Tag.ToString());
            ct_daan.SetFormat("答案" + this.Tag.ToString());
            ct_tihao.SetFormat("题号" + this.Tag.ToString());
            ct_time.SetFormat("时间" + this.Tag.ToString());
            ct_ts.SetFormat("提示" + this.Tag.ToString());
        }
        /// <summary>
        /// Stops the music and countdown, resets the time display and clears answer and question.
        /// It then brings back the chooser form that matches the current mode. If no matching form
        /// is found, Activate on null throws and the catch closes this form.
        /// </summary>
        public void btn_close_Click(object sender, EventArgs e)
        {
            try { 
            this.TopMost = false;
            if (Wmp != null) { Wmp.controls.stop();}
            btn_zt.Text = "暂  停";
            timer1.Enabled =false ;
            feng = int_time - 1;
            miao = 10;
            ct_time.Str_name = int_time.ToString().PadLeft(2, '0') + ":00";
            ct_daan.Str_name = "";
            if (MyModule.bool_choose)
            {
                // Answer-card and drawing forms are looked up by huanjie name plus child name; the
                // child chooser is looked up by huanjie name alone.
                Frm_TitleChoose Frm_skin = PublicVar.list_titlechoose.Find(s => { return s.Tag.Equals(MyModule.Str_huanjiename + MyModule.Str_childhuanjiename); });
                Frm_skin.Activate();
            }
            else if (MyModule.bool_chou)
            {
                Frm_TitleChou Frm_skin = PublicVar.list_titlechou.Find(s => { return s.Tag.Equals(MyModule.Str_huanjiename + MyModule.Str_childhuanjiename); });
                Frm_skin.Activate();
            }
            else if (MyModule.bool_child)
            {
                Frm_Choose Frm_skin = PublicVar.list_childchoose.Find(s => { return s.Tag.Equals(MyModule.Str_huanjiename); });
                Frm_skin.Activate();
            }
            else
            {
                PublicVar.Frm_choose.Activate();
            }
             ct_timu.Str_name="";
            }
            catch (Exception) {
                this.Close();
            }
        }
        /// <summary>
        /// Moves to the next row and ends any pending buzz-in. At the last row the index is stepped
        /// back, so with 3 rows, pressing next on row index 2 leaves it at 2 and redraws nothing.
        /// </summary>
        public void btn_next_Click(object sender, EventArgs e)
        {
            xuhao++;
            if (bool_respond)
            {
                bool_startrespond = false;
            }
            if (xuhao >= dt.Rows.Count)
            {
                xuhao--;
                return;
            }
            ShowData();
        }
        /// <summary>
        /// Shows the answer for the row on screen. Outside style 3 it also stops the music and
        /// countdown, while a style 3 countdown keeps running.
        /// </summary>
        public void btn_chakan_Click(object sender, EventArgs e)
        {
            ct_daan.Str_name = dt.Rows[xuhao]["答案"].ToString();;
            if (bool_time&&int_timestyle!=3)
            {
                Wmp.controls.stop();
                timer1.Enabled = false;
            }
        }
        /// <summary>
        /// Countdown state that timer1 decrements. feng is shown before the colon and miao after
        /// it, and miao runs 9 down to 0 under each feng value.
        /// </summary>
        public double miao, feng;
        /// <summary>
        /// timer1 keeps its default 100 ms interval. When miao drops to -1 it wraps to 9 and feng
        /// loses one. For int_time 30 the run lasts 301 ticks, and the last display is 00:00.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            miao--;
            if (miao == -1)
            {
                miao = 9;
                feng--;
                // At the end, a separate player sounds the time-up clip and the shared track is
                // stopped, so the stop does not cut off the clip.
                if (feng == -1)
                {
                    timer1.Enabled = false;
                    WindowsMediaPlayer Wmp = new WindowsMediaPlayer();
                    Wmp.URL = Application.StartupPath + "\\时间到.wav";
                    Wmp.controls.play();
                    this.Wmp.controls.stop();
                }
                else
                {
                    // Here miao is always 9, so the literal 0 gives the same two digits that
                    // PadLeft gives in the else branch.
                    ct_time.Str_name = feng.ToString().PadLeft(2, '0') + ":0" + miao;
                }
            }
            else
            {
                ct_time.Str_name = feng.ToString().PadLeft(2, '0') + ":" + miao.ToString().PadLeft(2, '0');
            }

        }
        public void btn_start_Click(object sender, EventArgs e)
        {
            Wmp.URL = Application.StartupPath + "\\180.wma";
            Wmp.controls.play();
            timer1.Enabled = true;
        }

        /// <summary>
        /// The pause state is read from the button's own text, so btn_close_Click resets that text
        /// to keep this toggle in step.
        /// </summary>
        public void btn_zt_Click(object sender, EventArgs e)
        {
            if (btn_zt.Text == "暂  停")
            {
                btn_zt.Text = "继  续";
                timer1.Enabled = false;
                Wmp.controls.pause();
            }
            else
            {
                btn_zt.Text = "暂  停";
                timer1.Enabled = true;
                Wmp.controls.play();
            }
        }
        /// <summary>
        /// Reloads dt with every question of the round, longest answer first, and jumps to the
        /// first row. This previews the layout with the largest text; select * keeps the 照片 column
        /// that ShowData reads.
        /// </summary>
        private void 答案字最多的题目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrSql = " select  * ,len(答案) as 字数 from 题库 where 题目类型='" + SqlText(MyModule.Str_huanjiename) + "'  and 分类='" + SqlText(MyModule.Str_childhuanjiename) + "'  order by len(答案) desc";
            dt = MyMc.getDataTable(StrSql);
            if (dt.Rows.Count <= 0)
            {
                ct_timu.Str_name = "当前选择的题目数量为0,请添加相应题目或检查环节设置是否正确！";
                btn_chakan.Enabled = false;
                btn_next.Enabled = false;
                return;
            }
            xuhao = 0;
            ShowData();
        }
        /// <summary>
        /// Same as the answer version, but sorted by question length.
        /// </summary>
        private void 题目字最多的题目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrSql = " select  * ,len(题目) as 字数 from 题库 where 题目类型='" + SqlText(MyModule.Str_huanjiename) + "'  and 分类='" + SqlText(MyModule.Str_childhuanjiename) + "' order by len(题目) desc";
            dt = MyMc.getDataTable(StrSql);
            if (dt.Rows.Count <= 0)
            {
                ct_timu.Str_name = "当前选择的题目数量为0,请添加相应题目或检查环节设置是否正确！";
                btn_chakan.Enabled = false;
                btn_next.Enabled = false;
                return;
            }
            xuhao = 0;
            ShowData();
        }
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            Wmp.controls.stop();
        }
        /// <summary>
        /// Keys A to O, in either case, stand for team positions 0 to 14. A key counts only while a
        /// buzz-in is open and only if that many teams were loaded. KeyPreview on the form lets
        /// keys reach here even when a child control has focus.
        /// </summary>
        public void Frm_Title_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (bool_startrespond)
            {
                if (e.KeyChar == 'A' || e.KeyChar == 'a')
                {
                    if (list_dbd.Count > 0)
                    {
                        RespondSuccess(0);
                    }
                }
                if (e.KeyChar == 'B' || e.KeyChar == 'b')
                {
                    if (list_dbd.Count > 1)
                    {
                        RespondSuccess(1);
                    }
                }
                if (e.KeyChar == 'C' || e.KeyChar == 'c')
                {
                    if (list_dbd.Count > 2)
                    {
                        RespondSuccess(2);
                    }
                }
                if (e.KeyChar == 'D' || e.KeyChar == 'd')
                {
                    if (list_dbd.Count > 3)
                    {
                        RespondSuccess(3);
                    }
                }

                if (e.KeyChar == 'E' || e.KeyChar == 'e')
                {
                    if (list_dbd.Count > 4)
                    {
                        RespondSuccess(4);
                    }
                }
                if (e.KeyChar == 'F' || e.KeyChar == 'f')
                {
                    if (list_dbd.Count > 5)
                    {
                        RespondSuccess(5);
                    }
                }
                if (e.KeyChar == 'G' || e.KeyChar == 'g')
                {
                    if (list_dbd.Count > 6)
                    {
                        RespondSuccess(6);
                    }
                }
                if (e.KeyChar == 'H' || e.KeyChar == 'h')
                {
                    if (list_dbd.Count > 7)
                    {
                        RespondSuccess(7);
                    }
                }
                if (e.KeyChar == 'I' || e.KeyChar == 'i')
                {
                    if (list_dbd.Count > 8)
                    {
                        RespondSuccess(8);
                    }
                }
                if (e.KeyChar == 'J' || e.KeyChar == 'j')
                {
                    if (list_dbd.Count > 9)
                    {
                        RespondSuccess(9);
                    }
                }
                if (e.KeyChar == 'K' || e.KeyChar == 'k')
                {
                    if (list_dbd.Count > 10)
                    {
                        RespondSuccess(10);
                    }
                }
                if (e.KeyChar == 'L' || e.KeyChar == 'l')
                {
                    if (list_dbd.Count > 11)
                    {
                        RespondSuccess(11);
                    }
                }
                if (e.KeyChar == 'M' || e.KeyChar == 'm')
                {
                    if (list_dbd.Count > 12)
                    {
                        RespondSuccess(12);
                    }
                }
                if (e.KeyChar == 'N' || e.KeyChar == 'n')
                {
                    if (list_dbd.Count > 13)
                    {
                        RespondSuccess(13);
                    }
                }
                if (e.KeyChar == 'O' || e.KeyChar == 'o')
                {
                    if (list_dbd.Count > 14)
                    {
                        RespondSuccess(14);
                    }
                }
            }
        }
        /// <summary>
        /// A press while timer2's countdown still runs is treated as a foul (犯规) and plays from the
        /// 犯规音频 folder; a later press asks the team to answer. For example, team index 0 plays
        /// 音频\1.wav. Either way the buzz-in closes, so only the first press counts.
        /// </summary>
        private void RespondSuccess(int haoma)
        {
            string str = "";
            if (timer2.Enabled)
            {
                ct_ts.Str_name = list_dbd[haoma].ToString() + "抢答犯规!";
                str = "犯规音频";
            }
            else
            {
                ct_ts.Str_name = "请" + list_dbd[haoma].ToString() + "作答!";
                str = "音频";
            }
            
            this.TopMost = false;
            bool_startrespond = false;
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
            wmp.URL = Application.StartupPath + "\\" + str + "\\"+(haoma+1).ToString()+".wav";
            wmp.controls.play();
        }
        /// <summary>
        /// Opens the buzz-in: timer2 counts 3, 2, 1 in the question label before it shows the
        /// question again. The form stays topmost during this so key presses reach it.
        /// </summary>
        public void btn_respond_Click(object sender, EventArgs e)
        { 
            ct_ts.Str_name = "";
            daojishi = 4;
            timer2.Enabled = true;
            bool_startrespond = true;
            this.TopMost = true;
            ct_timu.Str_name = "";
            float mz;
            // Converts the label's pixel height, less 36, to points at 96 per inch. For example,
            // with height 182: (182−36)/96×72 = 109.5 pt. Labels 36 px or shorter get 8 pt.
            if (ct_timu.Height > 36)
            {
                mz = (ct_timu.Height - 36) / 96f * 72f;

            }
            else
            { mz = 8; }

            ct_timu.lab.Font = new System.Drawing.Font("微软雅黑", mz, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ct_timu.lab.TextAlign = ContentAlignment.MiddleCenter;
        }
        int daojishi=0;
        /// <summary>
        /// Ticks once a second from 4: values 3, 2 and 1 are shown, each with its numbered sound.
        /// At 0 the time-up sound plays, the timer stops, and the question label's stored format
        /// and text return, undoing the font set in btn_respond_Click.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            daojishi--;
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
            if (daojishi > 0)
            {
                ct_timu.Str_name = daojishi.ToString();
                wmp.URL = Application.StartupPath+"\\"+ daojishi.ToString() + ".wav";
                wmp.controls.play();
            }
            else
            {
                wmp.URL = Application.StartupPath + "\\时间到.wav";
                wmp.controls.play();
                timer2.Enabled = false;
                ct_timu.SetFormat("题目" + this.Tag.ToString());
                ct_timu.Str_name = MyMc.Decrypt(dt.Rows[xuhao]["题目"].ToString());
            }
            
        }
        List<string> list_dbd;
        /// <summary>
        /// Keeps the first score control where it is and places the others in a row to its right,
        /// each overlapping the previous one by 5 px. For example, with X 100 and width 200: 295,
        /// 490 and so on. Positions from 2 onward are saved as leftN/topN under 代表队.
        /// </summary>
        private void 分数标签水平对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int X, Y, width, i;
            Point p;
            Point point = list[0].Location;
            X = point.X;
            Y = list[0].Location.Y;
            width = list[0].Width;
            for (i = 2; i <= list.Count; i++)
            {
                p = new Point(X + (width - 5) * (i - 1), Y);
                list[i - 1].Location = p;
                Class_Function.WriteIni("代表队", "left" + i, p.X.ToString());
                Class_Function.WriteIni("代表队", "top" + i, p.Y.ToString());
            }
        }
        /// <summary>
        /// Vertical version of the row alignment: controls stack downward with a 12 px overlap,
        /// from the first control's position.
        /// </summary>
        private void 分数标签垂直对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int X, Y, height, i;
            Point p;
            Point point = list[0].Location;
            X = point.X;
            Y = list[0].Location.Y;
            height = list[0].Height;
            for (i = 2; i <= list.Count; i++)
            {
                p = new Point(X, Y + (height - 12) * (i - 1));
                list[i - 1].Location = p;
                Class_Function.WriteIni("代表队", "left" + i, p.X.ToString());
                Class_Function.WriteIni("代表队", "top" + i, p.Y.ToString());
            }
        }

        /// <summary>
        /// Used by styles 2 and 3: shows the question, then starts the music and timer1 through
        /// btn_start_Click.
        /// </summary>
        public void btn_kaishi_Click(object sender, EventArgs e)
        {
            //倒计时
            ShowData();
            btn_start_Click(sender, e);
        }
        /// <summary>
        /// Opens the current picture in a modal Frm_tishi, passing this form's position and size.
        /// </summary>
        private void pic_image_Click(object sender, EventArgs e)
        {
            List<Image> list = new List<Image>();
            list.Add(pic_image.BackgroundImage);
            Frm_tishi Frm_skin = new Frm_tishi(this.Location, this.Size, list);
            Frm_skin.ShowDialog();
        }

        /// <summary>
        /// Whenever this form gains focus while the main form exists, it records itself in
        /// PublicVar.frmtitle.
        /// </summary>
        private void Frm_Title_Activated(object sender, EventArgs e)
        {
            if (PublicVar.Frm_main != null)
            {
                PublicVar.frmtitle = this;
            }

        }
    }
}
