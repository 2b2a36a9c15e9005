/*
 * Runs a random question draw for the current contest stage. initialize reads the stage row to
 * learn how many prize slots to create. Start then lets a timer keep refilling those slots with
 * randomly ordered questions while background music plays. Stop freezes the draw, puts in
 * questions pre-assigned to this stage when any exist, and marks the shown questions as chosen so
 * later draws skip them, unless MyModule.bool_tf allows repeats. The slot list and int_shu are
 * shared by every handler, so initialize must run before any of them does real work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using MyProject;

using WMPLib;

namespace KnowledgeContest
{
    public partial class Frm_TitleChou : Form
    {
        #region [=====变量定义=====]
        private bool _bool_yulan;

        /// <summary>
        /// Setting true centres the form and attaches the edit and align context menu. Setting
        /// false changes neither, so the menu stays once attached.
        /// </summary>
        public bool bool_yulan
        {
            get { return _bool_yulan; }
            set
            {
                _bool_yulan = value;

                if (value)
                {
                    StartPosition = FormStartPosition.CenterScreen;
                    this.ContextMenuStrip = contextMenuStrip1;
                }


            }
        }

        MyModule MyMc = new MyModule();
        /// <summary>
        /// Prize slots in display order. This stays null until initialize finds the stage row,
        /// which is why the handlers test it before use.
        /// </summary>
        List<BasicControl> list;

        /// <summary>
        /// Slot count, also used as the TOP count of each draw. It stays 1 if initialize returns
        /// early, and TryParse leaves it 0 for a non-numeric value, so then no slots are built.
        /// </summary>
        int int_shu = 1;

        /// <summary>
        /// Background music player, created on the first Start and reused after that. This is why
        /// the stop paths check it for null.
        /// </summary>
        WindowsMediaPlayer li;
        #endregion [=====变量定义=====]
        #region [==========事件==========]

        /// <summary>
        /// Sizes the form from MyModule.size and loads its background image before initialize is
        /// called.
        /// </summary>
        public Frm_TitleChou()
        {
            InitializeComponent();

            this.Size = MyModule.size;
            Class_Function.SetPhoto(this, "2", "背景图片");


        }
        /// <summary>
        /// Builds the slots for the stage named in MyModule.Str_huanjiename. If 环节设置 has no row for
        /// that stage, nothing is built and list keeps its previous value.
        /// </summary>
        public void initialize()
        {
            this.Tag = MyModule.Str_huanjiename;
            DataTable dt = MyMc.getDataTable("select * from 环节设置 where 名称='" + SqlText(MyModule.Str_huanjiename) + "'");
            if (dt.Rows.Count <= 0) return;

            int.TryParse(dt.Rows[0]["奖项个数"].ToString(), out int_shu);

            list = new List<BasicControl>();
            // Slots are numbered from 1. Each one is brought to the front so it sits above
            // controls already on the form.
            for (int i = 1; i <= int_shu; i++)
            {
                BasicControl ctimu = new BasicControl(i);
                list.Add(ctimu);
                this.Controls.Add(ctimu);
                ctimu.BringToFront();
            }

            // The header control shows the stage alias from the same row.
            ct_timu.SetFormat("奖项");
            ct_timu.Str_name = dt.Rows[0]["别名"].ToString();


        }


        #endregion [==========事件==========]

        #region [==========菜单事件==========]

        private void 编辑界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit mode is switched on the header and on every slot together.
            ct_timu.Bool_Edit = true;
            if (list != null && list.Count > 0)
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].Bool_Edit = true;
                }
        }

        private void 退出编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ct_timu.Bool_Edit = false;
            if (list != null && list.Count > 0)
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].Bool_Edit = false;

                }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list != null && list.Count > 0)
                for (int i = 0; i < list.Count; i++)
                {
                    // Renumbers the slots 1 to n in list order and redraws each one.
                    list[i].xuhao = i + 1;
                    list[i].SetFormat();
                }
        }


        #endregion [==========菜单事件==========]



        public ToolStripMenuItem 返回ToolStripMenuItem;

        public ToolStripMenuItem 关闭ToolStripMenuItem;

        
        /// <summary>
        /// Stops the music and hands focus back to the choose form. If anything here throws, this
        /// form closes instead.
        /// </summary>
        private void 返回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (li != null)
                    li.controls.stop();
                PublicVar.Frm_choose.Activate();

            }
            catch (Exception ex)
            {
                this.Close();
            }
        }



        /// <summary>
        /// label1, btn_close and the R key all share this return path.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            返回ToolStripMenuItem_Click(sender, e);
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_TitleChoose_Load(object sender, EventArgs e)
        {
            // The banner is shown only when the copy is not registered.
            pictureBox1.Visible = !MyModule.boolreg;
        }

        /// <summary>
        /// Each tick draws up to int_shu random questions, giving the rolling effect. Rows are
        /// ordered by Rnd over each ID and the current time, so the order changes on every tick.
        /// Unless repeats are allowed, only unchosen questions with an empty 备注 can be drawn, which
        /// keeps pre-assigned questions out of the roll.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string str_sql="";
            if (MyModule.bool_tf)
                str_sql = "select top " + int_shu + " 题目,id from 题库  ORDER BY Rnd(ID-timer()) ";
            else
                str_sql = "select top " + int_shu + " 题目,id from 题库 where 是否选择=false and (备注 is null or 备注='') ORDER BY Rnd(ID-timer()) ";

            DataTable dt = MyMc.getDataTable(str_sql);
            // If fewer rows come back than there are slots, the later slots keep their earlier
            // text and ID.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Question text is stored encrypted and decrypted for display. The ID is kept so
                // Stop can mark that question.
                list[i].Str_name = MyMc.Decrypt(dt.Rows[i]["题目"].ToString());
                list[i].ID = int.Parse(dt.Rows[i]["ID"].ToString());
            }


        }

        #region [==========按钮==========]
        /// <summary>
        /// 开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>  
        public void btn_kaishi_Click(object sender, EventArgs e)
        {
            // There is nothing to draw into before initialize has built slots.
            if (list == null) return;
            if (list.Count <= 0) return;

            timer1.Enabled = true;
            //播放背景音乐    
            if (li == null)
                li = new WindowsMediaPlayer();
            // The music file is looked up next to the executable.
            li.URL = Application.StartupPath + "\\背景音乐.mp3";
            li.controls.play();
        }
        /// <summary>
        /// 停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>  
        public void btn_stop_Click(object sender, EventArgs e)
        {

            // The timer and music stop before any check, so Stop always freezes the display, even
            // if the contest has not started.
            timer1.Enabled = false;
            if (li != null)
                li.controls.stop();
            if (!PublicVar.bool_start) return;
            if (list == null) return;
            if (list.Count <= 0) return;

            // An unregistered copy shows trial text in every slot and writes nothing to the
            // database.
            if (!MyModule.boolreg)
            {
                for (int i = 0; i < int_shu; i++)
                {
                    list[i].Str_name = "试用";
                }
                return;
            }

            OleDbConnection con = MyModule.getcon();
            OleDbCommand cmd = con.CreateCommand();

            string str_sql = "";
            // Questions whose 备注 names this stage are pre-assigned and override the random draw.
            // Without repeats, only ones not yet chosen count.
            if (MyModule.bool_tf)
                str_sql = " select * from 题库 where 备注='" + SqlText(MyModule.Str_huanjiename) + "'";
            else
                str_sql = " select * from 题库 where 备注='" + SqlText(MyModule.Str_huanjiename) + "' and 是否选择=false";

            DataTable dt = MyMc.getDataTable(str_sql);
            if (dt.Rows.Count > 0)
            {
                // Example: with 3 slots and 2 pre-assigned rows, slots 1 and 2 show those rows and
                // are marked. Slot 3 keeps the question from the last tick and is marked by its
                // ID.
                if (dt.Rows.Count <= int_shu)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (!MyModule.bool_tf)
                        {
                            cmd.CommandText = "update 题库 set 是否选择=true,奖项='" + SqlText(MyModule.Str_huanjiename) + "' where id=" + dt.Rows[i]["id"].ToString();
                            cmd.ExecuteNonQuery();
                        }

                        list[i].Str_name = MyMc.Decrypt(dt.Rows[i]["题目"].ToString());

                    }

                    for (int i = dt.Rows.Count; i < int_shu; i++)
                    {
                        if (!MyModule.bool_tf)
                        {
                            cmd.CommandText = "update 题库 set 是否选择=true,奖项='" + SqlText(MyModule.Str_huanjiename) + "' where id=" + list[i].ID;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    // When there are more pre-assigned rows than slots, the first int_shu rows in
                    // query order are used.
                    for (int i = 0; i < int_shu; i++)
                    {
                        if (!MyModule.bool_tf)
                        {
                            cmd.CommandText = "update 题库 set 是否选择=true,奖项='" + SqlText(MyModule.Str_huanjiename) + "' where id=" + dt.Rows[i]["id"].ToString();
                            cmd.ExecuteNonQuery();
                        }

                        list[i].Str_name = MyMc.Decrypt(dt.Rows[i]["题目"].ToString());

                    }
                }
            }
            else
            {
                // With nothing pre-assigned, the IDs left by the last tick in every slot are
                // marked as chosen.
                for (int i = 0; i < list.Count; i++)
                {
                    if (!MyModule.bool_tf)
                    {
                        cmd.CommandText = "update 题库 set 是否选择=true,奖项='" + SqlText(MyModule.Str_huanjiename) + "' where id=" + list[i].ID;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Closes the connection obtained from MyModule.getcon above.
            MyModule.con_close();
        }

        #endregion [==========按钮==========]

        public void btn_close_Click(object sender, EventArgs e)
        {
            返回ToolStripMenuItem_Click(sender, e);
        }

        private void Frm_TitleChou_Activated(object sender, EventArgs e)
        {
            // The form is registered as the shared title-draw form only while the main form exists
            // and the contest has started.
            if (PublicVar.Frm_main != null)
                if (PublicVar.bool_start)
                    PublicVar.frmtitlechou = this;
        }

        private void 垂直对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing without a slot. Slot 1 is the anchor and is not saved here.
            if (list == null || list.Count <= 0) return;
            Point P = list[0].Location;
            int iLeft;
            int iTop;
            int iHeight;
            iLeft = P.X;
            iTop = list[0].Location.Y;
            iHeight = list[0].Height;
            for (int i = 2; i <= list.Count; i++)
            {
                // Example: with slot 1 at top 100 and height 60, slot 2 goes to 148 and slot 3 to
                // 196. Each step is the height minus 12, so neighbours overlap by 12 pixels.
                // Positions are saved in the ini section for the stage under keys left2, top2 and
                // so on.
                Point P1 = new Point(iLeft, iTop + (iHeight - 12) * (i - 1));
                list[i - 1].Location = P1;
                Class_Function.WriteIni(MyModule.Str_huanjiename, "left" + i, P1.X.ToString());
                Class_Function.WriteIni(MyModule.Str_huanjiename, "top" + i, P1.Y.ToString());
            }
        }

        private void 水平对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list == null || list.Count <= 0) return;
            Point P = list[0].Location;
            int iLeft;
            int iTop;
            int iWeight;
            iLeft = P.X;
            iTop = list[0].Location.Y;
            iWeight = list[0].Width;
            for (int i = 2; i <= list.Count; i++)
            {
                // Example: with slot 1 at left 50 and width 200, slot 2 goes to 238. This uses the
                // same 12-pixel overlap and the same ini keys as vertical alignment.
                Point P1 = new Point(iLeft + (iWeight - 12) * (i - 1), iTop);
                list[i - 1].Location = P1;
                Class_Function.WriteIni(MyModule.Str_huanjiename, "left" + i, P1.X.ToString());
                Class_Function.WriteIni(MyModule.Str_huanjiename, "top" + i, P1.Y.ToString());
            }
        }

        /// <summary>
        /// Stops the draw like Stop, but ignores pre-assigned questions and the repeat flag. It
        /// marks each slot's current ID as chosen, one getsqlcom call per slot, even when bool_tf
        /// is set.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (li != null)
                li.controls.stop();
            if (!PublicVar.bool_start) return;
            if (list == null) return;
            if (list.Count <= 0) return;

            if (!MyModule.boolreg)
            {
                for (int i = 0; i < int_shu; i++)
                {
                    list[i].Str_name = "试用";
                }
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                string str_sql = "update 题库 set 是否选择=true,奖项='" + SqlText(MyModule.Str_huanjiename) + "' where id=" + list[i].ID;
                MyMc.getsqlcom(str_sql);

            }


        }

        private void Frm_TitleChou_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keyboard shortcuts: Q starts, W stops, E marks the shown slots and R returns. The
            // form sees these keys first because KeyPreview is on.
            if (e.KeyChar == 'Q' || e.KeyChar == 'q')
            {
                btn_kaishi_Click(sender, e);
            }
            if (e.KeyChar == 'W' || e.KeyChar == 'w')
            {
                btn_stop_Click(sender, e);
            }



            if (e.KeyChar == 'E' || e.KeyChar == 'e')
            {
                label2_Click(sender, e);
            }


            if (e.KeyChar == 'R' || e.KeyChar == 'r')
            {
                btn_close_Click(sender, e);
            }

        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal; for example,
            // a'b becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
