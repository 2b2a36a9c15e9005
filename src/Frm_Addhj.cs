/*
 * Edits the rows of the 环节设置 table through a grid on the left and a detail panel on the right. ini
 * loads id and 名称 into dt, the grid's data source, and entering a row reloads that record by id
 * into the name boxes, the count box and the background picture. The update and add buttons set
 * biaoshi to 1 or 2 and unlock the inputs through jingyong(false). bt_keep then validates, runs
 * the matching SQL and, on success, relocks the inputs and reloads the grid. rowIndex and id carry
 * the selected row between these handlers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using MyProject;
using Paway.Windows.Forms;

namespace KnowledgeContest
{
    public partial class Frm_Addhj : Gdu.WinFormUI.GMForm
    {
        MyModule MyMc = new MyModule();

        /// <summary>
        /// Grid source holding only id and 名称. With sorting off, grid row indexes equal dt row
        /// indexes, which rowIndex relies on.
        /// </summary>
        private DataTable dt;
        private int rowIndex;
        /// <summary>
        /// Id of the last entered row, used by the update, delete and picture handlers.
        /// </summary>
        private int id;
        /// <summary>
        /// 1 makes bt_keep update the current record and 2 makes it insert a new one. Any other
        /// value, such as the initial 0, leaves whether false and shows neither failure message.
        /// </summary>
        private int biaoshi;

        public Frm_Addhj()
        {
            InitializeComponent();
        }

        private void Frm_Addhj_Load(object sender, EventArgs e)
        {
            ini();
            dg_lianxi.CellEnter += new DataGridViewCellEventHandler(this.dg_lianxi_CellEnter);
        }

        public void ini()
        {
            // id is hidden but kept so CellEnter can read each row's key from dt.
            dt = MyMc.getDataTable("select id,名称 from 环节设置 order by id");
            dg_lianxi.DataSource = dt;
            dg_lianxi.Columns["id"].Visible = false;
            // Stops the user from sorting, which would break the grid-index-to-dt-row mapping.
            for (int i = 0; i < dg_lianxi.Columns.Count; i++)
            {
                this.dg_lianxi.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void data_exam_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Column 0 is the unbound 序号 column from the designer, so the third row shows 3.
                // This reruns on every row paint.
                foreach (DataGridViewRow row in dg_lianxi.Rows)
                {
                    //构建列表第一列（索引为0）序号
                    row.Cells[0].Value = row.Index + 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示!");
            }
        }

        private void dg_lianxi_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowIndex = dg_lianxi.CurrentCell.RowIndex;

                // Reading fields of a row in Deleted state throws, so such a row is skipped.
                if (dt.Rows[rowIndex].RowState == DataRowState.Deleted)
                {
                    return;
                }
                id = int.Parse(dt.Rows[rowIndex]["id"].ToString());

                // dt only has id and 名称, so the full record is fetched again here.
                DataTable dt_kaoshi = MyMc.getDataTable("select * from 环节设置 where id=" + id);
                if (dt_kaoshi.Rows.Count <= 0)
                {
                    return;
                }
                DataRow dr_kaoshi = dt_kaoshi.Rows[0];

                txt_name.Text = dr_kaoshi["名称"].ToString();
                // Publishes the selected name through the static MyModule.Str_huanjiename.
                MyModule.Str_huanjiename = txt_name.Text;
                txt_rename.Text = dr_kaoshi["别名"].ToString();
                decimal num = 0;
                // num stays 0 when the field is empty or not numeric. txt_num only accepts 1 to
                // 10000, so the assignment below throws for 0, and the catch shows the message.
                decimal.TryParse(dr_kaoshi["奖项个数"].ToString(), out num);
                txt_num.Value = num;
                // Falls back to the nophoto resource when SetPhoto returns false.
                if (!Class_Function.SetPhoto(pic_backimage, id.ToString(), "环节设置")) { pic_backimage.BackgroundImage = Properties.Resources.nophoto; }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }

        private void btn_addpic_Click(object sender, EventArgs e)
        {
            Class_Function.ChangePhoto(pic_backimage, id.ToString(), "环节设置");
        }

        private void btn_resetpic_Click(object sender, EventArgs e)
        {
            Class_Function.SetNullImage(pic_backimage, id.ToString(), "环节设置", true);
        }

        /// <summary>
        /// true means browse mode: inputs are locked and every panel7 button is enabled. false
        /// unlocks the inputs and leaves only save and cancel enabled. The last two lines must run
        /// after the loop, because the loop also sets bt_keep and bt_cancel.
        /// </summary>
        private void jingyong(bool whether)
        {
            panel2.Enabled = !whether;
            panel5.Enabled = !whether;
            panel6.Enabled = !whether;

            foreach (Control cont in panel7.Controls)
            {
                cont.Enabled = whether;
            }
            bt_keep.Enabled = !whether;
            bt_cancel.Enabled = !whether;
        }

        /// <summary>
        /// txt_num is not reset, so an added record starts with the last shown count.
        /// </summary>
        private void empty()
        {
            txt_name.Text = "";
            txt_rename.Text = "";
            pic_backimage.BackgroundImage = Properties.Resources.nophoto;
        }

        private void bt_updata_Click(object sender, EventArgs e)
        {
            // With no rows there is no current record to edit.
            if (dt.Rows.Count <= 0)
            {
                return;
            }
            jingyong(false);
            // panel5 holds txt_name, so on update the name stays locked and updatasql writes back
            // the unchanged name.
            panel5.Enabled = false;
            biaoshi = 1;
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            jingyong(false);
            empty();
            biaoshi = 2;
            txt_name.Focus();
        }

        private void bt_keep_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                Frm_msg.show("提示", "请输入奖项名称！", 1, new Size(280, 160));
                txt_name.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txt_rename.Text.Trim()))
            {
                Frm_msg.show("提示", "请输入奖项别名！", 1, new Size(280, 160));
                txt_rename.Focus();
                return;
            }
            bool whether = false;
            if (biaoshi == 1) { whether = updatasql(); }
            if (biaoshi == 2)
            {
                // The duplicate-name check applies only when adding. Quotes are doubled so a name
                // like O'Brien is queried as O''Brien.
                DataTable dt_thisRound = MyMc.getDataTable("select * from 环节设置 where 名称='" + txt_name.Text.Trim().Replace("'", "''") + "'");
                if (dt_thisRound.Rows.Count > 0)
                {
                    Frm_msg.show("提示", "该名称的奖项已存在，请修改环节名称！", 1, new Size(280, 160));
                    txt_name.Focus();
                    return;
                }
                whether = addsql();
            }

            // On failure the inputs stay unlocked so the user can correct and save again.
            if (whether) { jingyong(true); ini(); }
            else
            {
                if (biaoshi == 1) { Frm_msg.show("提示", "更新失败！", 1, new Size(280, 160)); }
                if (biaoshi == 2) { Frm_msg.show("提示", "添加失败！", 1, new Size(280, 160)); }
            }
        }

        private void deletesql(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count <= 0)
                {
                    return;
                }
                // Type 2 asks for confirmation and returns false when the user declines.
                if (!Frm_msg.show("提示！", "删除该奖项,该奖项下所有数据都会被删除,您确定要删除所有数据吗？", 2))
                {
                    return;
                }
                if (rowIndex == -1)
                {
                    Frm_msg.show("提示", "请选择一条记录！", 1, new Size(280, 160));
                    return;
                }

                string sql = "delete from 环节设置  where id =" + id;
                MyMc.getsqlcom(sql);
                // Linked 系统设置 rows are matched by the name text that CellEnter loaded for the
                // selected row.
                sql = "delete from 系统设置  where 环节名称 ='" + txt_name.Text.Replace("'", "''") + "'";
                MyMc.getsqlcom(sql);
                // AcceptChanges removes the row from dt at once, so the grid drops it and later
                // rows shift down by one index.
                dt.Rows[rowIndex].Delete();
                dt.AcceptChanges();
                 Frm_msg.show("提示", "删除成功！", 1, new Size(280, 160));
                // Clears the detail fields once the last row is gone.
                if (dt.Rows.Count <= 0)
                {
                    empty();
                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示！", ex.Message, 1);
            }
        }

        private bool updatasql()
        {
            try
            {
                if (txt_name.Text.Trim() == "")
                {
                    Frm_msg.show("提示！","请输入环节名称!",1);
                    txt_name.Focus();
                    return false;
                }

                int currentIndex = dg_lianxi.CurrentRow.Index;
                // id is appended before Format fills {0} to {2}. txt_num.Value goes in unquoted as
                // a number, e.g. 3.
                string mysql = " update 环节设置 set  名称='{0}',别名='{1}',奖项个数={2} where id =" + id;
                mysql = string.Format(mysql, txt_name.Text.Trim().Replace("'", "''"), txt_rename.Text.Trim().Replace("'", "''"), txt_num.Value);
                MyMc.getsqlcom(mysql);
                Frm_msg.show("提示!", "更新成功!",1);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
                return false;
            }
        }

        private bool addsql()
        {
            try
            {
                if (txt_name.Text.Trim() == "")
                {
                    MessageBox.Show("请输入名称!", "提示");
                    txt_name.Focus();
                    return false;
                }
                string mysql = " insert into 环节设置 (名称,别名,奖项个数) values ('{0}','{1}',{2})";
                mysql = string.Format(mysql, txt_name.Text.Trim().Replace("'", "''"), txt_rename.Text.Trim().Replace("'", "''"), txt_num.Value);
                MyMc.getsqlcom(mysql);
                // Adds the paired 系统设置 row, with 环节名称 and 名称 both set to the new name and 抽题 true.
                // deletesql removes this row by the same name.
                mysql = " insert into 系统设置 (环节名称,名称,抽题) values ('{0}','{1}',true)";
                mysql = string.Format(mysql, txt_name.Text.Trim().Replace("'", "''"), txt_name.Text.Trim().Replace("'", "''"));
                MyMc.getsqlcom(mysql);

                Frm_msg.show("提示!", "添加成功!",1);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
                return false;
            }

        }

        /// <summary>
        /// Only relocks the inputs, and the edited text stays until another row is entered.
        /// </summary>
        private void bt_cancel_Click(object sender, EventArgs e)
        {
            jingyong(true);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            // Opened modally with only the close menu item shown. bool_yulan is set before
            // initialize, which runs before ShowDialog.
            Frm_Choose fm = new Frm_Choose();
            fm.关闭ToolStripMenuItem.Visible = true;
            fm.返回ToolStripMenuItem.Visible = false;
            fm.退出比赛ToolStripMenuItem.Visible = false;
            fm.bool_yulan = true;
            fm.initialize();
            fm.ShowDialog();
        }

        private void btn_editchou_Click(object sender, EventArgs e)
        {
            // Same setup as btn_edit_Click, but for Frm_TitleChou, which has no 退出比赛 item to hide.
            Frm_TitleChou fm = new Frm_TitleChou();
            fm.关闭ToolStripMenuItem.Visible = true;
            fm.返回ToolStripMenuItem.Visible = false;
            fm.bool_yulan = true;
            fm.initialize();
            fm.ShowDialog();
        }

    }
}
