/*
 * Edits the 题库 table in a WinForms user control. A read-only grid, bound to a DataTable, shows
 * each row with its 题目 decoded, and the fields above the grid hold the entry being added or
 * changed. InitDataGrid reloads the table and the reservation list, then applies the prize filter
 * again. Add, update and delete write through MyMc.getsqlcom with 题目 encrypted, then call
 * InitDataGrid, so the grid shows the stored state after each change. Clicking a row copies it
 * into the fields, and update and delete act on the grid's current row. After its own handler
 * runs, every button click is passed on to UserControlBtnClicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// The pool of entries (题库) on the control panel: the grid of entries, decoded, and the
    /// buttons to add, change, delete and reload them; 预留 reserves an entry for a round.
    /// </summary>
    public class TitleManage : UserControl
    {
        public delegate void BtnClickHandle(object sender, EventArgs e);

        /// <summary>
        /// Raised after the clicked button's own handler, with that button as sender. AddButton
        /// subscribes both handlers, and Click handlers run in the order they were added.
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked;

        public DataGridView dataGridView2 = new DataGridView();
        public ComboBox cmb_kemu = new ComboBox();
        public TextBox txt_timu = new TextBox();
        public ComboBox cmb_beizhu = new ComboBox();
        public Button btn_add = new Button();
        public Button btn_update = new Button();
        public Button btn_delete = new Button();
        public Button btn_refresh = new Button();
        private readonly MyModule MyMc = new MyModule();
        /// <summary>
        /// The table last loaded by InitDataGrid and bound to the grid; its DefaultView is what
        /// Filter narrows. It is null before the first load, and Filter checks for that.
        /// </summary>
        private DataTable dt;

        public TitleManage()
        {
            Panel panel = new Panel { Dock = DockStyle.Top, Height = 70 };
            Label label1 = new Label { Text = "内容：", AutoSize = true, Location = new Point(8, 10) };
            txt_timu.SetBounds(60, 6, 300, 22);
            Label label2 = new Label { Text = "预留给：", AutoSize = true, Location = new Point(370, 10) };
            cmb_beizhu.SetBounds(430, 6, 120, 22);
            cmb_beizhu.DropDownStyle = ComboBoxStyle.DropDownList;
            Label label3 = new Label { Text = "奖项：", AutoSize = true, Location = new Point(370, 42) };
            cmb_kemu.SetBounds(430, 38, 120, 22);
            cmb_kemu.DropDownStyle = ComboBoxStyle.DropDownList;
            // Choosing a prize narrows the grid at once. Before InitDataGrid has run, this does
            // nothing.
            cmb_kemu.SelectedIndexChanged += (s, e) => Filter();
            AddButton(btn_add, "添加", 8, btn_add_Click);
            AddButton(btn_update, "修改", 78, btn_update_Click);
            AddButton(btn_delete, "删除", 148, btn_delete_Click);
            // Clearing the prize first drops any filter, so the reload shows every entry.
            AddButton(btn_refresh, "刷新", 218, (s, e) => { cmb_kemu.SelectedIndex = -1; InitDataGrid(); });
            panel.Controls.AddRange(new Control[] { label1, txt_timu, label2, cmb_beizhu, label3, cmb_kemu, btn_add, btn_update, btn_delete, btn_refresh });

            dataGridView2.Dock = DockStyle.Fill;
            // Only the five columns below are shown. Each binds by DataPropertyName to a column of
            // the select in InitDataGrid, so renaming a table column means changing both.
            dataGridView2.AutoGenerateColumns = false;
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.ReadOnly = true;
            dataGridView2.MultiSelect = false;
            dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The FillWeights add up to 100, so 内容 takes half the width and each other column
            // takes its weight in percent. SelectedId and ShowRow read cells by the Name given
            // here.
            dataGridView2.Columns.Add(Column(new DataGridViewTextBoxColumn(), "Col_id", "id", "编号", 10));
            dataGridView2.Columns.Add(Column(new DataGridViewTextBoxColumn(), "Col_timu", "题目", "内容", 50));
            dataGridView2.Columns.Add(Column(new DataGridViewCheckBoxColumn(), "Col_xuanze", "是否选择", "已抽中", 10));
            dataGridView2.Columns.Add(Column(new DataGridViewTextBoxColumn(), "Col_jiangxiang", "奖项", "奖项", 15));
            dataGridView2.Columns.Add(Column(new DataGridViewTextBoxColumn(), "Col_beizhu", "备注", "预留给", 15));
            // Rows reach the fields only on CellClick, so a row that becomes current after a
            // reload is not copied there until it is clicked.
            dataGridView2.CellClick += (s, e) => ShowRow();
            // The Fill grid is added before the Top panel. WinForms lays out docked controls from
            // the back of the z-order, so the panel claims its 70 pixels first and the grid fills
            // the rest rather than running under the panel.
            Controls.Add(dataGridView2);
            Controls.Add(panel);
        }

        /// <summary>
        /// Puts all four buttons in one row at y 36, each 64 wide, with left edges at 8, 78, 148
        /// and 218, leaving 6 pixels between them.
        /// </summary>
        private void AddButton(Button button, string text, int left, EventHandler click)
        {
            button.Text = text;
            button.SetBounds(left, 36, 64, 26);
            button.Click += click;
            button.Click += (s, e) => { if (UserControlBtnClicked != null) UserControlBtnClicked(s, e); };
        }

        private static DataGridViewColumn Column(DataGridViewColumn column, string name, string property, string header, float weight)
        {
            column.Name = name;
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.FillWeight = weight;
            return column;
        }

        /// <summary>Loads every entry, decoded, and the rounds an entry can be reserved for.</summary>
        public void InitDataGrid()
        {
            // Each load replaces dt and rebinds the grid, which drops the previous table and its
            // filter.
            dt = MyMc.getDataTable("select id,题目,是否选择,奖项,备注 from 题库 order by id");
            foreach (DataRow row in dt.Rows)
            {
                // 题目 is stored encrypted. The grid and ShowRow work with the decoded text, and add
                // and update encrypt it again before writing.
                row["题目"] = MyMc.Decrypt(row["题目"].ToString());
            }
            // Marks the decoded values as the rows' original values, so the table does not hold
            // them as pending changes.
            dt.AcceptChanges();
            dataGridView2.DataSource = dt;
            MyMc.KemuInfo(cmb_beizhu, "select 名称 from 环节设置 order by id", 0);
            // The empty first item stands for no reservation. Add and update store
            // cmb_beizhu.Text, which is empty when this item or nothing is chosen. ShowRow selects
            // this item for a row whose 备注 is empty or null, since DBNull's text is empty.
            cmb_beizhu.Items.Insert(0, "");
            // The new table's view starts unfiltered, so the current prize choice has to be
            // applied again.
            Filter();
        }

        /// <summary>Shows only the entries drawn for the prize chosen in cmb_kemu.</summary>
        private void Filter()
        {
            if (dt == null) return;
            // Single quotes in the prize are doubled for the filter expression: a prize named A'B
            // gives 奖项 = 'A''B'. With no prize chosen, the filter is empty and every row shows.
            dt.DefaultView.RowFilter = cmb_kemu.SelectedIndex < 0 ? "" : "奖项 = '" + cmb_kemu.Text.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Clears only the fields. The grid's current row, and so SelectedId, stays as it is.
        /// </summary>
        public void empty()
        {
            txt_timu.Text = "";
            cmb_beizhu.SelectedIndex = -1;
        }

        private int SelectedId
        {
            // The id of the grid's current row, or -1 when there is none, for example when the
            // grid or its filtered view is empty. Update and delete refuse -1.
            get { return dataGridView2.CurrentRow == null ? -1 : Convert.ToInt32(dataGridView2.CurrentRow.Cells["Col_id"].Value); }
        }

        private void ShowRow()
        {
            if (dataGridView2.CurrentRow == null) return;
            txt_timu.Text = dataGridView2.CurrentRow.Cells["Col_timu"].Value.ToString();
            cmb_beizhu.SelectedItem = dataGridView2.CurrentRow.Cells["Col_beizhu"].Value.ToString();
        }

        private bool CheckText()
        {
            // Text made only of whitespace counts as empty, and the text that gets stored is
            // trimmed too.
            if (txt_timu.Text.Trim() != "") return true;
            Frm_msg.show("提示!", "请输入内容！", 1);
            txt_timu.Focus();
            return false;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (!CheckText()) return;
            // The ? markers bind by position, so the argument order must follow the column list.
            // 是否选择 and 奖项 are not written here and take whatever the table gives them.
            MyMc.getsqlcom("insert into 题库 (题目,备注) values (?,?)", MyMc.Encrypt(txt_timu.Text.Trim()), cmb_beizhu.Text);
            // Reloads the grid, then clears the fields so the next add starts blank. Update leaves
            // the fields as they are.
            InitDataGrid();
            empty();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (SelectedId < 0)
            {
                Frm_msg.show("提示!", "请选择一条记录！", 1);
                return;
            }
            if (!CheckText()) return;
            // Only 题目 and 备注 change, so a drawn entry keeps its 是否选择 and 奖项.
            MyMc.getsqlcom("update 题库 set 题目=?,备注=? where id=?", MyMc.Encrypt(txt_timu.Text.Trim()), cmb_beizhu.Text, SelectedId);
            InitDataGrid();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (SelectedId < 0)
            {
                Frm_msg.show("提示!", "请选择一条记录！", 1);
                return;
            }
            // The question is shown with mode 2, and nothing is deleted unless show returns true.
            if (!Frm_msg.show("提示!", "您确定要删除该条记录吗？", 2)) return;
            MyMc.getsqlcom("delete from 题库 where id=?", SelectedId);
            InitDataGrid();
            empty();
        }
    }
}
