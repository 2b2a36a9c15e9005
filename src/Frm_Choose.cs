/*
 * Builds a screen of selection buttons, one Control_Pw for each row of the 环节设置 table, and handles
 * the right-click menu that edits, aligns, renumbers, re-themes, navigates back or ends the match.
 * The designer's bool_yulan setter attaches that menu and centres the form only when it is set to
 * true. initialize must run before the align and refresh handlers, because they index the list it
 * creates. Edit mode sets Bool_Edit on Control_Pw and BasicControl children and hooks Class_Move
 * mouse handlers onto PictureBox children, and exit edit reverses both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyProject;

namespace KnowledgeContest
{
    public partial class Frm_Choose : Form
    {
        MyModule MyMc = new MyModule();
        /// <summary>
        /// Set to "环节" only by initialize; the back handler activates the home form when it holds
        /// that value and the choose form otherwise.
        /// </summary>
        string str_flag = "";
        DataTable dt;
        Class_Move move;
       /// <summary>
       /// Null until initialize runs; the alignment handlers read list[0], so they need at least
       /// one button.
       /// </summary>
       public List<Control_Pw> list;
        public Frm_Choose()
        {
            InitializeComponent();
            Size s = MyModule.size;
            this.Size = s;
         // The change and reset background handlers pass the same "2" and 背景图片 arguments, so all
         // three work on the same image setting.
         Class_Function. SetPhoto(this, "2" , "背景图片");
        }
        
                    
        public void initialize()
        {
                str_flag = "环节";
                dt = MyMc.getDataTable("select * from 环节设置 order by id");
                list = new  List<Control_Pw>();
                // The counter is 1-based and passed to each button as its number, while the row
                // index is i - 1, so three rows give buttons numbered 1, 2 and 3.
                for (int i = 1; i <= dt.Rows.Count; i++)
                {
                    Control_Pw control = new Control_Pw(dt.Rows[i - 1], i);
                    // Without bool_start the click event stays unsubscribed, so pressing a button
                    // does not bring up a title form from here.
                    if (PublicVar.bool_start == true)
                    {
                        control.UserControlBtnClicked += new Control_Pw.BtnClickHandle(control_UserControlBtnClicked);
                    }
                    list.Add(control);
                    this.Controls.Add(control);
                    control.BringToFront();
                }
        }

        void control_UserControlBtnClicked(object sender, EventArgs e)
        {
            // Matches the Frm_TitleChou whose Tag equals MyModule.Str_huanjiename; if none
            // matches, Find returns null and the Activate call throws.
            Frm_TitleChou frm = PublicVar.list_titlechou.Find(s => s.Tag.Equals(MyModule.Str_huanjiename));
            frm.Activate();
        }
        private void 编辑界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One Class_Move is reused by both edit handlers, so the delegates built from it
            // compare equal and the -= in exit edit removes what edit added.
            if (move == null)
            {
                move = new Class_Move(this);
            }       
            for (int i = 0; i < this.Controls.Count ; i++)
            {
                // Types are matched by exact name, so a subclass of these controls is not switched
                // into edit mode.
                if (this.Controls[i].GetType().Name == "Control_Pw")
                {
                    ((Control_Pw)this.Controls[i]).Bool_Edit = true;
                }
                if (this.Controls[i].GetType().Name == "BasicControl")
                {
                    ((BasicControl)this.Controls[i]).Bool_Edit = true;
                }
                if (this.Controls[i].GetType().Name == "PictureBox")
                {
                    // Removed first, so choosing edit twice still attaches one copy, which exit
                    // removes.
                    this.Controls[i].MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.Controls[i].MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.Controls[i].MouseMove -= new MouseEventHandler(move.MyMouseMove);
                    this.Controls[i].MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.Controls[i].MouseLeave +=new EventHandler(move.MyMouseLeave);
                    this.Controls[i].MouseMove += new MouseEventHandler(move.MyMouseMove);
                }

            }
        }
        private void 退出编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (move == null)
            {
                move = new Class_Move(this);
            }
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Name == "Control_Pw")
                {
                    ((Control_Pw)this.Controls[i]).Bool_Edit = false;
                }
                if (this.Controls[i].GetType().Name == "BasicControl")
                {
                    ((BasicControl)this.Controls[i]).Bool_Edit  = false;
                }
                if (this.Controls[i].GetType().Name == "PictureBox")
                {
                    this.Controls[i].MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.Controls[i].MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.Controls[i].MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
            }
        }
        private void 垂直对其ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int left, top, height;
            left = list[0].Location.X;
            top = list[0].Location.Y;
            height = list[0].Height;
            // Starts at the second button; list[0] stays put and is not written. With top 100 and
            // height 60, buttons 2 and 3 go to 148 and 196, overlapping by 12 pixels, and their
            // positions are saved as top2 and top3.
            for (int i = 2; i <= list.Count; i++)
            {
                Point point = new Point(left, top + (height - 12) * (i - 1));
                list[i - 1].Location = point;
                Class_Function.WriteIni("选择按钮", "left" + i, point.X.ToString());
                Class_Function.WriteIni("选择按钮","top" + i, point.Y.ToString());
            }
        }
        private void 水平对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                int left, top, width;
                left = list[0].Location.X;
                top = list[0].Location.Y;
                width = list[0].Width;
                for (int i = 2; i <= list.Count; i++)
                {
                    // Same pattern along X: with left 50 and width 200, buttons 2 and 3 go to 238
                    // and 426, keeping the first button's top.
                    Point point = new Point(left + (width - 12) * (i - 1), top);
                    list[i - 1].Location = point;
                    Class_Function.WriteIni("选择按钮", "left" + i, point.X.ToString());
                    Class_Function.WriteIni("选择按钮", "top" + i, point.Y.ToString());
                }
        }
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Renumbers buttons in list order from 1, then SetFormat redraws each one with its
                // new number.
                list[i].xuhao = i + 1;
                list[i].SetFormat();
            }

        }
        private void 返回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (str_flag != "环节")
                {
                    PublicVar.Frm_choose.Activate();
                }
                else
                {
                    PublicVar.Frm_home.Activate();
                }
            }
            catch (Exception )
            {
                this.Close();
            }
        }
        private void 退出比赛ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the match and shows the main form; this form is left open.
            PublicClass.OverMatch();
            PublicVar.Frm_main.Show();
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            退出比赛ToolStripMenuItem_Click(sender, e);
        }

        private void label1_Click(object sender, EventArgs e)
        {
            返回ToolStripMenuItem_Click(sender, e);
        }
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Choose_Load(object sender, EventArgs e)
        {
            // The banner picture shows only while MyModule.boolreg is false.
            pictureBox1.Visible = !MyModule.boolreg;
            // For this SoftName, both background menu items are hidden.
            if (MyModule.SoftName == "笃行知识竞赛系统精简版")
            {
                 更换背景图片ToolStripMenuItem.Visible = false;
            }
            if (MyModule.SoftName == "笃行知识竞赛系统精简版")
            {
                重置背景图片ToolStripMenuItem.Visible = false;
            }
        }

        private void 更换背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.ChangePhoto(this, "2", "背景图片");
        }

        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetNullImage(this, "2", "背景图片", false);
        }
    }
}
