/*
 * Drives the control panel, MainForm, through its settings and maintenance buttons. Results are
 * checked in the data file, in the ini settings read by Class_Function.ReadIni, and in the static
 * fields of MyModule and PublicVar. Several tests dispose the panel and call StartPanel again to
 * show that a setting is read back at start. Files the tests write go in kc-tests under the temp
 * folder, which the constructor deletes and creates again. xUnit builds a new instance for each
 * test, so each test starts with that folder empty.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using KnowledgeContest;
using MyProject;
using Xunit;

public class PanelTests : Scene
{
    private static readonly string Temp = Path.Combine(Path.GetTempPath(), "kc-tests");
    /// <summary>
    /// Known image bytes for the skin test, read from the source tree four folders above the test
    /// output folder.
    /// </summary>
    private static readonly byte[] Picture = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/Resources/blank.png"));

    public PanelTests()
    {
        if (Directory.Exists(Temp)) Directory.Delete(Temp, true);
        Directory.CreateDirectory(Temp);
    }

    private static void AddEntry(string text, bool drawn)
    {
        // Written directly, with the text encrypted as the pool stores it. The bool goes into the
        // SQL as True or False.
        Db.getsqlcom("insert into 题库 (题目,是否选择) values ('" + Db.Encrypt(text) + "'," + drawn + ")");
    }

    [Fact]
    public void ResolutionIsSavedMovesRunningScreensAndComesBackAtNextStart()
    {
        MainForm main = StartPanel();
        Ui.Click(main, "btn_start");
        // Choosing 1280×720 while the screens run resizes the home screen and moves the choose
        // screen. Its x stays at 1600 because the width fills the 1280 area, and its y is (1024 −
        // 720) / 2 = 152.
        Ui.Field<ComboBox>(main, "cmb_1").SelectedItem = "1280×720";
        Assert.Equal(new Size(1280, 720), PublicVar.Frm_home.Size);
        Assert.Equal(new Point(1600, (1024 - 720) / 2), PublicVar.Frm_choose.Location);
        Assert.Equal("1280", Class_Function.ReadIni("分辨率", "x", ""));
        PublicClass.OverMatch();
        main.Dispose();
        // A size that no setting gives, so the next check passes only if StartPanel reads 1280×720
        // back from the ini.
        MyModule.size = new Size(1, 1);
        StartPanel();
        Assert.Equal(new Size(1280, 720), MyModule.size);
    }

    [Fact]
    public void RepeatedDataIsSavedHidesDrawColumnsAndDrawsFromAllEntries()
    {
        Db.getsqlcom("insert into 环节设置 (名称,别名,奖项个数) values ('一等奖','一等奖',1)");
        AddEntry("张三", true);
        Frm_TitleChou draw = new Frm_TitleChou();
        MyModule.Str_huanjiename = "一等奖";
        draw.initialize();
        Ui.Key(draw, 'q');
        Ui.Wait(300);
        // With 统分 off, the only entry is already drawn and is not rolled, so the slot stays empty.
        Assert.Equal("", draw.Controls.OfType<BasicControl>().Single().Str_name);
        Ui.Key(draw, 'w');

        MainForm main = StartPanel();
        // 统分 is switched on through btn_tf1, check_tf and btn_tf2, and saved as True in the ini.
        Ui.Click(main, "btn_tf1");
        Ui.Field<CheckBox>(main, "check_tf").Checked = true;
        Ui.Click(main, "btn_tf2");
        Assert.Equal("True", Class_Function.ReadIni("系统设置", "统分", ""));
        DataGridViewColumnCollection columns = main.control_Set1.titleManage1.dataGridView2.Columns;
        // With 统分 on, the pool grid hides its 已抽中 and 奖项 columns.
        Assert.False(columns["Col_xuanze"].Visible || columns["Col_jiangxiang"].Visible);
        // The draw screen opened before the change now rolls the drawn entry too.
        Ui.Key(draw, 'q');
        Ui.Wait(300);
        Ui.Key(draw, 'w');
        Assert.Equal("张三", draw.Controls.OfType<BasicControl>().Single().Str_name);
        main.Dispose();
        MyModule.bool_tf = false;
        // The flag is cleared by hand, so only reading the ini at start can set both it and the
        // box again.
        Assert.True(Ui.Field<CheckBox>(StartPanel(), "check_tf").Checked && MyModule.bool_tf);
    }

    [Fact]
    public void BackupHoldsTheFolderAndRestoreBringsDataAndSettingsBack()
    {
        MainForm main = StartPanel();
        // An entry and an 800×600 resolution exist before the backup, so the restore has something
        // to bring back.
        AddEntry("张三", false);
        Class_Function.WriteIni("分辨率", "x", "800");
        Class_Function.WriteIni("分辨率", "y", "600");
        string backup = Path.Combine(Temp, "b.lls");
        Ui.Answer(() => Ui.Click(main, "btn_backup"), Ui.ChooseFile(backup), Ui.Press("确定"));
        Assert.Equal("备份成功!", Ui.Messages.Last());

        // The restore test takes back only the data and settings files of that backup, so that it
        // does not write over the running test host's own files.
        string dir = Path.Combine(Temp, "data");
        // Only info.exe and info.ini, matched by a regular expression, are taken from the backup,
        // using the same password that is given to ZipHelper below.
        FastZip zip = new FastZip { Password = "PASSWORD_PLACEHOLDER" };
        zip.ExtractZip(backup, dir, @"^info\.(exe|ini)$");
        Assert.True(File.Exists(Path.Combine(dir, "info.exe")) && File.Exists(Path.Combine(dir, "info.ini")));
        string restore = Path.Combine(Temp, "r.lls");
        // The two files are zipped again, at the archive's root, to make the restore file.
        ZipHelper.ZipFileDictory(dir, restore, "PASSWORD_PLACEHOLDER");

        // Data and settings change after the backup. y stays at 600, so getting 800×600 back shows
        // the restore put x back.
        Db.getsqlcom("delete from 题库");
        Class_Function.WriteIni("分辨率", "x", "1024");
        Ui.Answer(() => Ui.Click(main, "btn_restore"), Ui.ChooseFile(restore), Ui.Press("确定"));
        Assert.Equal("还原成功!", Ui.Messages.Last());
        Assert.Equal("张三", Db.Decrypt(Db.getDataTable("select 题目 from 题库").Rows[0][0].ToString()));
        Assert.Equal(new Size(800, 600), MyModule.size);
    }

    [Fact]
    public void SkinCopiesItsPicturesAndABrokenSkinLeavesTheDataFile()
    {
        MainForm main = StartPanel();
        string skin = Path.Combine(Temp, "skin.dat");
        // The skin is a copy of the program's own data file, opened here with SQLite, with the
        // first background picture replaced by Picture.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "info.exe"), skin);
        using (SqliteConnection con = new SqliteConnection("Data Source=" + skin))
        {
            con.Open();
            SqliteCommand cmd = new SqliteCommand("update 背景图片 set 照片=@p where id=1", con);
            cmd.Parameters.Add(new SqliteParameter("@p", Picture));
            cmd.ExecuteNonQuery();
        }

        Ui.Answer(() => Ui.Click(main, "btn_screen"), Ui.ChooseFile(skin), Ui.Press("确定"));
        Assert.Equal("还原成功,请点击预览查看皮肤效果!", Ui.Messages.Last());
        // Importing the skin copies its picture into the running database.
        Assert.Equal(Picture, (byte[])Db.getDataTable("select 照片 from 背景图片 where id=1").Rows[0][0]);

        string broken = Path.Combine(Temp, "broken.dat");
        // A plain text file that is not a database at all.
        File.WriteAllText(broken, "not a data file, not a data file, not a data file, not a data file, not a data file, not a data file");
        Ui.Answer(() => Ui.Click(main, "btn_screen"), Ui.ChooseFile(broken), Ui.Press("确定"));
        Assert.NotEqual("还原成功,请点击预览查看皮肤效果!", Ui.Messages.Last());
        // After the failed import, the connection string still names the program's own info.exe,
        // and the picture copied earlier is still the only one set.
        Assert.EndsWith("/info.exe;Persist Security Info=False;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;", MyModule.M_str_sqlcon);
        Assert.Equal(1, Db.getDataTable("select * from 背景图片 where 照片 is not null").Rows.Count);
    }

    [Fact]
    public void ResetAsksFirstThenEmptiesRoundsEntriesAndPictures()
    {
        MainForm main = StartPanel();
        Db.getsqlcom("insert into 环节设置 (名称) values ('一等奖')");
        AddEntry("张三", false);
        // Cancelling the question leaves the entry in place.
        Ui.Answer(() => Ui.Click(main, "btn_reset"), Ui.Press("取消"));
        Assert.Equal(1, Db.getDataTable("select * from 题库").Rows.Count);
        // Once confirmed, the reset empties 题库 and 环节设置 and leaves two 背景图片 rows with no 照片.
        Ui.Answer(() => Ui.Click(main, "btn_reset"), Ui.Press("确定"), Ui.Press("确定"));
        Assert.Equal("重置成功!", Ui.Messages.Last());
        Assert.Equal(0, Db.getDataTable("select * from 题库").Rows.Count + Db.getDataTable("select * from 环节设置").Rows.Count);
        Assert.Equal(2, Db.getDataTable("select * from 背景图片 where 照片 is null").Rows.Count);
    }

    [Fact]
    public void ResultScreenRanksTeamsWithTiesAndKeepsItsFormat()
    {
        foreach (string team in new[] { "('甲',80)", "('乙',90)", "('丙',70)", "('丁',80)" })
        {
            Db.getsqlcom("insert into 代表队信息 (名称,得分) values " + team);
        }
        MainForm main = StartPanel();
        Ui.Click(main, "btn_start");
        Ui.Click(main, "btn_result");
        Ui.Wait(200);
        Frm_Rank rank = PublicVar.Frm_result;
        rank.Initialize();
        // Scores of 90, 80, 80 and 70 rank 1, 2, 2 and 4: tied teams share a rank, and the rank
        // after a tie skips one. Both sides are sorted, since the order of tied rows is not fixed.
        Assert.Equal(new[] { "1 乙", "2 甲", "2 丁", "4 丙" }.OrderBy(s => s), rank.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).OrderBy(s => s));

        ToolStripItem background = rank.dataGridView1.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "设置表格背景颜色");
        // The chosen colour is saved in the ini under 排名, and a new Frm_Rank takes it up.
        Ui.Answer(() => background.PerformClick(), Ui.Press("OK"));
        // A row's new height is kept as the row template height of the next Frm_Rank.
        rank.dataGridView1.Rows[0].Height = 50;
        Frm_Rank again = new Frm_Rank();
        Assert.Equal(rank.dataGridView1.DefaultCellStyle.BackColor.ToArgb(), again.dataGridView1.DefaultCellStyle.BackColor.ToArgb());
        Assert.Equal("Gold", Class_Function.ReadIni("排名", "表格背景颜色", ""));
        Assert.Equal(50, again.dataGridView1.RowTemplate.Height);
    }

    [Fact]
    public void EndClosesEveryDisplayScreenAndTheDrawCanStartAgain()
    {
        // One round with 1 prize and its 系统设置 row, so starting opens a draw screen for it.
        Db.getsqlcom("insert into 环节设置 (名称,别名,奖项个数) values ('一等奖','一等奖',1)");
        Db.getsqlcom("insert into 系统设置 (环节名称,名称,抽题) values ('一等奖','一等奖',true)");
        MainForm main = StartPanel();
        Ui.Click(main, "btn_start");
        // Kept before ending so they can be checked once btn_over has closed them.
        Form[] screens = { PublicVar.Frm_home, PublicVar.Frm_choose, PublicVar.list_titlechou[0] };
        Ui.Click(main, "btn_over");
        Assert.All(screens, f => Assert.True(f.IsDisposed));
        Assert.False(PublicVar.bool_start);
        Assert.True(Ui.Field<Button>(main, "btn_start").Enabled);
        // The draw starts again after an end. btn_refresh then replaces the home screen with a
        // new, visible one without stopping the draw.
        Ui.Click(main, "btn_start");
        Assert.True(PublicVar.bool_start && PublicVar.Frm_choose.Visible);
        Frm_Home welcome = PublicVar.Frm_home;
        Ui.Click(main, "btn_refresh");
        Assert.True(welcome.IsDisposed && PublicVar.Frm_home.Visible && PublicVar.bool_start);

        // Preview hides the panel. btn_exit on the choose screen shows the panel again and leaves
        // Frm_home null.
        Ui.Click(main, "btn_Preview");
        Assert.False(main.Visible);
        Ui.Click(PublicVar.Frm_choose.btn_exit);
        Assert.True(main.Visible && PublicVar.Frm_home == null);
    }

    [Fact]
    public void ExitAsksFirst()
    {
        MainForm main = StartPanel();
        ToolStripItem exit = main.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "退出系统");
        // Cancelling the exit question leaves the panel open.
        Ui.Answer(() => exit.PerformClick(), Ui.Press("取消"));
        Assert.Equal("您确定要退出吗？", Ui.Messages.Last());
        Assert.False(main.IsDisposed);
    }
}
