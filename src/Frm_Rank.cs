/*
 * Shows teams ranked by score in a read-only grid, styled from settings in the "排名" section read
 * through Class_Function. The constructor applies the stored fonts, colours, header height, row
 * height and background picture; every time the form is activated, Initialize re-runs the ranking
 * query and rebinds the grid. The grid's context menu changes those styles through Class_Function,
 * and resizing the header or a row writes the new height back under the same keys the constructor
 * reads.
 */
using MyProject;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KnowledgeContest
{
    public partial class Frm_Rank : Form
    {
        MyModule MyMc = new MyModule();
        /// <summary>
        /// Backs bool_yulan; setting it true centres the form and gives the whole form
        /// contextMenuStrip1, while setting it false changes neither. StartPosition only matters if
        /// it is set before the form is first shown.
        /// </summary>
        private bool _bool_yulan = false;
        public bool bool_yulan
        {
            get { return _bool_yulan; }
            set
            {
                _bool_yulan = value;
                if (value==true)
                {
                    StartPosition = FormStartPosition.CenterScreen;
                    this.ContextMenuStrip = this.contextMenuStrip1;
                }
            }
        }
        public Frm_Rank()
        {
            InitializeComponent();
            this.Size = MyModule.size;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = Class_Function.ReadIniFont("排名", "表格头字体", "微软雅黑, 14pt, style=Bold");
            this.dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Class_Function.ReadIniColor("排名", "表格头背景颜色", "OrangeRed");
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Class_Function.ReadIniColor("排名", "表格头文字颜色", "White");
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.DefaultCellStyle.Font = Class_Function.ReadIniFont("排名", "表格字体", "微软雅黑, 10pt, style=Bold");
            this.dataGridView1.DefaultCellStyle.BackColor = Class_Function.ReadIniColor("排名", "表格背景颜色", "Gold");
            this.dataGridView1.DefaultCellStyle.ForeColor = Class_Function.ReadIniColor("排名", "表格文字颜色", "Black");
            // Selection colours copy the normal colours so a selected row looks the same as the
            // others, and the grid's empty area takes the cell background colour.
            this.dataGridView1.DefaultCellStyle.SelectionBackColor = this.dataGridView1.DefaultCellStyle.BackColor;
            this.dataGridView1.DefaultCellStyle.SelectionForeColor = this.dataGridView1.DefaultCellStyle.ForeColor;
            this.dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.BackgroundColor = this.dataGridView1.DefaultCellStyle.BackColor;
            // Header and row heights come from the same keys that the two height-changed handlers
            // write, so a resize survives to the next time the form is built.
            this.dataGridView1.ColumnHeadersHeight = Class_Function.ReadIniInt("排名", "表头高", "35");
            this.dataGridView1.RowTemplate.Height = Class_Function.ReadIniInt("排名", "行高", "35");
            Class_Function.SetPhoto(this, "2", "背景图片");
        }
        private void Form2_Load(object sender, EventArgs e)
        {
            // The top picture is visible only when MyModule.boolreg is false.
            pictureBox1.Visible = !MyModule.boolreg;
            if (MyModule.SoftName== "笃行知识竞赛系统精简版")
            {
                toolStripMenuItem1.Visible = false;
            }
            if (MyModule.SoftName == "笃行知识竞赛系统精简版")
            {
                this.重置背景图片ToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Requerying on every activation means scores changed while another form had focus appear
        /// as soon as this one is brought forward.
        /// </summary>
        private void Form2_Activated(object sender, EventArgs e)
        {
            Initialize();
        }
        public void Initialize()
        {
            // Each team's place is one plus the number of teams with a strictly higher 得分, so tied
            // teams share a place and the next place is skipped: scores 90, 80, 80, 70 give places
            // 1, 2, 2, 4. The grid columns bind by DataPropertyName to 名次, 名称 and 成绩.
            string strSql = "select * from " +
                " (SELECT e.place AS 名次, d.名称,d.得分 AS 成绩 " +
                " FROM" +
                " [" +
                "select a.id,count(b.id)+1 as place from 代表队信息 a" +
                " left join 代表队信息 b" +
                " on a.得分 < b.得分 group by a.id" +
                "]." +
                " AS e" +
                " INNER JOIN 代表队信息 AS d ON e.id = d.id ) order by 名次";
            DataTable dt = MyMc.getDataTable(strSql);
            this.dataGridView1.DataSource = dt;
        }
        
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Class_Function.ChangePhoto(this, "2", "背景图片");
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetNullImage(this, "2", "背景图片",false);
        }

        private void 设置表格头颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("排名", "表格头背景颜色", this.dataGridView1.ColumnHeadersDefaultCellStyle,"1");
        }

        private void 设置表格头字体颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("排名", "表格头文字颜色", this.dataGridView1.ColumnHeadersDefaultCellStyle,"2");
        }

        private void 设置表格头字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("排名", "表格头字体", this.dataGridView1.ColumnHeadersDefaultCellStyle);
        }

        private void 设置表格字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("排名", "表格字体", this.dataGridView1.DefaultCellStyle);
        }

        private void 设置表格背景ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selection and grid background are synced only when SetColor reports true, keeping
            // them the same as the cell background.
            if (Class_Function.SetColor("排名", "表格背景颜色", this.dataGridView1.DefaultCellStyle, "1"))
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = dataGridView1.DefaultCellStyle.BackColor;
                dataGridView1.BackgroundColor = dataGridView1.DefaultCellStyle.BackColor;
            }
        }

        private void 设置表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection text colour follows the new text colour only when SetColor reports
            // true.
            if (Class_Function.SetColor("排名", "表格文字颜色", this.dataGridView1.DefaultCellStyle, "2"))
            {
                dataGridView1.DefaultCellStyle.SelectionForeColor = dataGridView1.DefaultCellStyle.ForeColor;
            }
        }

        private void dataGridView1_ColumnHeadersHeightChanged(object sender, EventArgs e)
        {
            Class_Function.WriteIni("排名", "表头高", dataGridView1.ColumnHeadersHeight.ToString());
        }

        /// <summary>
        /// Saves any single row's new height, makes it the template for rows bound later, and
        /// applies it to every existing row so all rows stay the same height.
        /// </summary>
        private void dataGridView1_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            Class_Function.WriteIni("排名", "行高", e.Row.Height.ToString());
            dataGridView1.RowTemplate.Height = e.Row.Height;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1.Rows[i].Height = e.Row.Height;
            }
        }
    }
}
