/*
 * Tests the draw end to end. Each test runs Prepare to make rounds and entries through the same
 * forms the operator uses, then opens a round's draw screen from the choose screen and presses q
 * to roll and w or e to stop. The assertions read the slots' Str_name and the 题库 rows marked 是否选择,
 * so they check both what is shown and what is stored. Registration comes from the static
 * MyModule.boolreg, which in this file only the registered-draw test sets.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using KnowledgeContest;
using MyProject;
using Xunit;

public class DrawTests : Scene
{
    /// <summary>Adds a round through 编辑奖项 as the operator does.</summary>
    private static void AddRound(Frm_Addhj f, string name, string alias, int prizes)
    {
        Ui.Click(f, "bt_add");
        Ui.Field<TextBox>(f, "txt_name").Text = name;
        Ui.Field<TextBox>(f, "txt_rename").Text = alias;
        Ui.Field<NumericUpDown>(f, "txt_num").Value = prizes;
        Ui.Answer(() => Ui.Click(f, "bt_keep"), Ui.Press("确定"));
    }

    /// <summary>Two rounds (一等奖 with 1 prize, 二等奖 with 3) and five entries, one reserved for 二等奖.</summary>
    private static void Prepare()
    {
        Frm_Addhj f = new Frm_Addhj();
        f.Show();
        AddRound(f, "一等奖", "特等好礼", 1);
        AddRound(f, "二等奖", "二等好礼", 3);
        f.Close();
        // The pool is loaded before the entries are added so that cmb_beizhu already lists the two
        // new rounds. 钱七 is reserved for 二等奖, and the others take the empty first item.
        TitleManage pool = new TitleManage();
        pool.InitDataGrid();
        foreach (string entry in new[] { "张三", "李四", "王五", "赵六", "钱七" })
        {
            pool.txt_timu.Text = entry;
            pool.cmb_beizhu.SelectedItem = entry == "钱七" ? "二等奖" : "";
            Ui.Click(pool.btn_add);
        }
    }

    [Fact]
    public void RoundsAreAddedWithTheirOwnRowAndRefusedWhenEmptyOrDuplicate()
    {
        Prepare();
        Assert.Equal(new[] { "添加成功!", "添加成功!" }, Ui.Messages);
        // Each round gets one 系统设置 row with 抽题 true.
        Assert.Equal(2, Db.getDataTable("select * from 系统设置 where 抽题=true").Rows.Count);
        Frm_Addhj f = new Frm_Addhj();
        f.Show();
        AddRound(f, "一等奖", "x", 1);
        AddRound(f, "  ", "x", 1);
        // After the two earlier successes, the duplicate name and then the blank name are refused,
        // and 环节设置 still has two rows.
        Assert.Equal("该名称的奖项已存在，请修改环节名称！", Ui.Messages[2]);
        Assert.Equal("请输入奖项名称！", Ui.Messages[3]);
        Assert.Equal(2, Db.getDataTable("select * from 环节设置").Rows.Count);
    }

    [Fact]
    public void RegisteredDrawRollsAndMarksWinnersReservedFirst()
    {
        Prepare();
        MainForm main = StartPanel();
        MyModule.boolreg = true;
        Ui.Click(main, "btn_start");
        // A 1024×768 window centred in a 1280×1024 area that starts at x 1600 sits at (1600 + 128,
        // 128) = (1728, 128).
        Assert.Equal(new System.Drawing.Point(1600 + (1280 - 1024) / 2, (1024 - 768) / 2), PublicVar.Frm_home.Location);
        Assert.Equal(new[] { "一等奖", "二等奖" }, PublicVar.Frm_choose.list.Select(c => c.Str_name));

        Ui.Click(PublicVar.Frm_choose.list[1].lab);
        Frm_TitleChou draw = PublicVar.list_titlechou.Single(t => (string)t.Tag == "二等奖");
        Assert.Equal("二等奖", MyModule.Str_huanjiename);
        // The title shows the round's alias, not its name.
        Assert.Equal("二等好礼", Ui.Field<Control_Biaoqian>(draw, "ct_timu").Str_name);
        BasicControl[] slots = draw.Controls.OfType<BasicControl>().OrderBy(s => s.xuhao).ToArray();
        Assert.Equal(3, slots.Length);

        Ui.Key(draw, 'q');
        Ui.Wait(400);
        // While rolling, no slot shows 钱七, the entry reserved for this round.
        Assert.All(slots, s => Assert.Contains(s.Str_name, new[] { "张三", "李四", "王五", "赵六" }));
        Ui.Key(draw, 'w');

        // Once stopped, the reserved entry takes the first slot.
        Assert.Equal("钱七", slots[0].Str_name);
        DataTable won = Db.getDataTable("select 题目 from 题库 where 是否选择=true and 奖项='二等奖'");
        Assert.Equal(3, won.Rows.Count);
        // The three winners are marked for 二等奖 and match the slots, compared after sorting.
        Assert.Equal(slots.Select(s => s.Str_name).OrderBy(n => n), won.Rows.Cast<DataRow>().Select(r => Db.Decrypt(r[0].ToString())).OrderBy(n => n));
        Ui.Click(PublicVar.Frm_choose.list[0].lab);
        Frm_TitleChou first = PublicVar.list_titlechou.Single(t => (string)t.Tag == "一等奖");
        Ui.Key(first, 'q');
        Ui.Wait(300);
        Ui.Key(first, 'e');
        string pick = first.Controls.OfType<BasicControl>().Single().Str_name;
        Assert.Equal(pick, Db.Decrypt(Db.getDataRow("select 题目 from 题库 where 奖项='一等奖'", "题库")[0].ToString()));
        // The 一等奖 winner is not one of the 二等奖 winners, so entries already marked are left out of
        // later draws.
        Assert.DoesNotContain(pick, won.Rows.Cast<DataRow>().Select(r => Db.Decrypt(r[0].ToString())));
    }

    [Fact]
    public void TrialStopShowsTrialInEverySlotAndMarksNothing()
    {
        Prepare();
        StartPanel();
        Ui.Click(PublicVar.Frm_main, "btn_start");
        Ui.Click(PublicVar.Frm_choose.list[0].lab);
        Frm_TitleChou draw = PublicVar.list_titlechou.Single(t => (string)t.Tag == "一等奖");
        Ui.Key(draw, 'q');
        Ui.Wait(300);
        Ui.Key(draw, 'w');
        // Without registration, stopping shows 试用 and no entry is marked.
        Assert.Equal("试用", draw.Controls.OfType<BasicControl>().Single().Str_name);
        Assert.Equal(0, Db.getDataTable("select * from 题库 where 是否选择=true").Rows.Count);
    }
}
