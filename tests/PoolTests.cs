/*
 * Drives the question-pool panel of the control panel through its buttons and checks the 题库 table
 * behind it. Entries are stored encoded and shown decoded in the grid, an update writes both the
 * text and 备注, and a delete asks before removing. The second test seeds encoded rows directly and
 * checks that the prize combo fills only after the round editor closes, lists each non-empty
 * prize, and filters the grid.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using KnowledgeContest;
using MyProject;
using Xunit;

public class PoolTests : Scene
{
    [Fact]
    public void EntriesAreAddedEncodedChangedReservedAndDeleted()
    {
        MainForm main = StartPanel();
        TitleManage pool = main.control_Set1.titleManage1;
        // With an empty text box the add button shows a message, answered with its "确定" button;
        // the next line checks the recorded text.
        Ui.Answer(() => Ui.Click(pool.btn_add), Ui.Press("确定"));
        Assert.Equal("请输入内容！", Ui.Messages.Last());
        pool.txt_timu.Text = "张三";
        Ui.Click(pool.btn_add);
        // The raw cell must differ from the typed text yet decrypt back to it, so the table holds
        // only the encoded form while the grid shows plain text.
        string stored = Db.getDataTable("select 题目 from 题库").Rows[0][0].ToString();
        Assert.NotEqual("张三", stored);
        Assert.Equal("张三", Db.Decrypt(stored));
        Assert.Equal("张三", pool.dataGridView2.Rows[0].Cells["Col_timu"].Value);

        // The round is inserted and the grid rebuilt before cmb_beizhu is set, since that name is
        // then expected in 备注.
        Db.getsqlcom("insert into 环节设置 (名称) values ('一等奖')");
        pool.InitDataGrid();
        // btn_update and btn_delete act on the grid's current row, so the row is selected first.
        pool.dataGridView2.CurrentCell = pool.dataGridView2.Rows[0].Cells["Col_timu"];
        pool.txt_timu.Text = "李四";
        pool.cmb_beizhu.SelectedItem = "一等奖";
        Ui.Click(pool.btn_update);
        DataRow row = Db.getDataRow("select * from 题库", "题库");
        Assert.Equal("李四", Db.Decrypt(row["题目"].ToString()));
        Assert.Equal("一等奖", row["备注"]);

        pool.dataGridView2.CurrentCell = pool.dataGridView2.Rows[0].Cells["Col_timu"];
        // Cancelling the confirmation keeps the single row; confirming removes it.
        Ui.Answer(() => Ui.Click(pool.btn_delete), Ui.Press("取消"));
        Assert.Equal(1, Db.getDataTable("select * from 题库").Rows.Count);
        Ui.Answer(() => Ui.Click(pool.btn_delete), Ui.Press("确定"));
        Assert.Equal(0, Db.getDataTable("select * from 题库").Rows.Count);
    }

    [Fact]
    public void PrizeListFillsWhenRoundsAreEditedAndFiltersTheGrid()
    {
        foreach (string entry in new[] { "张三", "李四", "王五" })
        {
            // 王五 gets an empty 奖项, so it must not show up in the prize list checked below.
            Db.getsqlcom("insert into 题库 (题目,奖项) values ('" + Db.Encrypt(entry) + "','" + (entry == "王五" ? "" : entry == "张三" ? "一等奖" : "二等奖") + "')");
        }
        MainForm main = StartPanel();
        TitleManage pool = main.control_Set1.titleManage1;
        // The combo starts empty although prizes exist; it is filled once the round editor opened
        // by btn_edithj is closed.
        Assert.Empty(pool.cmb_kemu.Items);
        Ui.Answer(() => Ui.Click(main.control_Set1, "btn_edithj"), f => f.Close());
        Assert.Equal(new[] { "一等奖", "二等奖" }, pool.cmb_kemu.Items.Cast<string>().OrderBy(s => s));
        pool.cmb_kemu.SelectedItem = "二等奖";
        // Selecting a prize filters the grid at once to the one matching row; btn_refresh then
        // brings back all three.
        Assert.Equal(new[] { "李四" }, pool.dataGridView2.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col_timu"].Value));
        Ui.Click(pool.btn_refresh);
        Assert.Equal(3, pool.dataGridView2.Rows.Count);
    }
}
