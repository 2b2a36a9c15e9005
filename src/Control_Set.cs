/*
 * Hosts the title-management control below a toolbar and opens editing forms modally in preview
 * mode. After the award editor closes, it reloads the embedded control's award list and grid so
 * new awards appear at once.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace KnowledgeContest
{
    public partial class Control_Set : UserControl
    {
        MyProject.MyModule MyMc = new MyProject.MyModule();

        public Control_Set()
        {
            InitializeComponent();
        }

        private void btn_home_Click(object sender, EventArgs e)
        {
            Frm_Home f = new Frm_Home();
            // Removes the form's own mouse-click handler, if it is attached, so clicks on the
            // previewed form don't run it.
            f.MouseClick -= new MouseEventHandler(f.Frm_Home_MouseClick);
            f.关闭ToolStripMenuItem.Visible = true;
            f.bool_yulan = true;
            f.ShowDialog();
        }

        private void btn_edithj_Click(object sender, EventArgs e)
        {
            Frm_Addhj f = new Frm_Addhj();
            f.ShowDialog();
            // ShowDialog blocks, so this reload runs only after the award editor closes and picks
            // up its saved awards. Blank award names are skipped.
            MyMc.KemuInfo(titleManage1.cmb_kemu, "select distinct 奖项 from 题库 where 奖项<>''", 0);
            DataTable dt = MyMc.getDataTable("select * from 环节设置");
            // When 环节设置 has at most one row, the award column's visibility follows the shared
            // MyModule.bool_tf flag.
            if (dt.Rows.Count <= 1)
            {
                titleManage1.dataGridView2.Columns["Col_jiangxiang"].Visible = MyProject.MyModule.bool_tf;
            }
            Initialize();
        }

        public void Initialize()
        {
            titleManage1.InitDataGrid();
            titleManage1.empty();
        }

        private void titleManage1_UserControlBtnClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 选择抢答题目按钮事件
        /// </summary>
        private void btn_editchoose_Click(object sender, EventArgs e)
        {
            Frm_TitleChoose f = new Frm_TitleChoose();
            f.关闭ToolStripMenuItem.Visible = true;
            f.返回ToolStripMenuItem.Visible = false;
            f.bool_yulan = true;
            // Runs after the preview flags above are set, so the form is built in preview mode
            // before it is shown.
            f.initialize();
            f.ShowDialog();
        }

        /// <summary>
        /// 抽题抢答题目设置
        /// </summary>
        private void btn_editchou_Click(object sender, EventArgs e)
        {
            Frm_TitleChou f = new Frm_TitleChou();
            f.关闭ToolStripMenuItem.Visible = true;
            f.返回ToolStripMenuItem.Visible = false;
            f.bool_yulan = true;
            f.initialize();
            f.ShowDialog();
        }
    }
}
