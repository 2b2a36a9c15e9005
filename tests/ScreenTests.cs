/*
 * Exercises the drawing, chooser, welcome and round-editing screens and the control panel's
 * display options. Screens are opened in preview by setting the round in MyModule, flagging
 * bool_yulan, calling initialize and showing them. Layout, fonts and backgrounds are checked by
 * opening a second copy and comparing, or by reading the settings file and 环节设置. Theme and
 * full-screen checks look only at the control panel's own properties.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KnowledgeContest;
using MyProject;
using Xunit;

public class ScreenTests : Scene
{
    /// <summary>
    /// Climbs from the test output folder up to a picture in the source tree; both background tests
    /// hand it to the file dialog.
    /// </summary>
    private static readonly string Png = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/Resources/blank.png"));

    /// <summary>
    /// Calls the protected mouse handler by reflection, so the control's own event handlers run
    /// without a real pointer.
    /// </summary>
    private static void Mouse(Control c, string handler, MouseButtons button, int x, int y)
    {
        typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
    }

    /// <summary>
    /// Finds the menu item field named from the given text plus ToolStripMenuItem and clicks it.
    /// </summary>
    private static void Menu(Form f, string name)
    {
        Ui.Field<ToolStripMenuItem>(f, name + "ToolStripMenuItem").PerformClick();
    }

    /// <summary>
    /// The round name is set in MyModule before the form is constructed and initialised.
    /// </summary>
    private static Frm_TitleChou Preview(string round)
    {
        MyModule.Str_huanjiename = round;
        Frm_TitleChou draw = new Frm_TitleChou();
        draw.bool_yulan = true;
        draw.initialize();
        draw.Show();
        return draw;
    }

    /// <summary>
    /// Sorting by xuhao makes index i the same slot on every copy of the screen.
    /// </summary>
    private static BasicControl[] Slots(Form f)
    {
        return f.Controls.OfType<BasicControl>().OrderBy(s => s.xuhao).ToArray();
    }

    [Fact]
    public void DraggedAndAlignedSlotsAndLabelFontsPersist()
    {
        // 奖项个数 3 gives three slots, which must start without overlapping.
        Db.getsqlcom("insert into 环节设置 (名称,别名,奖项个数) values ('二等奖','二等好礼',3)");
        Frm_TitleChou draw = Preview("二等奖");
        BasicControl[] slots = Slots(draw);
        Assert.True(slots[0].Bounds.IntersectsWith(slots[1].Bounds) == false && slots[1].Bounds.IntersectsWith(slots[2].Bounds) == false);
        Menu(draw, "编辑界面");
        Point start = slots[1].Location;
        // Down at (20,20) and a move to (70,40) drag the slot by (50,20); the move with no button
        // ends the drag without shifting it further.
        Mouse(slots[1].lab, "OnMouseDown", MouseButtons.Left, 20, 20);
        Mouse(slots[1].lab, "OnMouseMove", MouseButtons.Left, 70, 40);
        Mouse(slots[1].lab, "OnMouseMove", MouseButtons.None, 70, 40);
        Assert.Equal(new Point(start.X + 50, start.Y + 20), slots[1].Location);
        Control_Biaoqian alias = Ui.Field<Control_Biaoqian>(draw, "ct_timu");
        // The first context-menu item opens a dialog answered with "OK"; the alias label's font
        // must then carry over to a new copy.
        Ui.Answer(() => alias.lab.ContextMenuStrip.Items[0].PerformClick(), Ui.Press("OK"));
        Menu(draw, "退出编辑");
        // Leaving edit mode removes the context menu.
        Assert.Null(alias.lab.ContextMenuStrip);
        Menu(draw, "垂直对齐");

        // A fresh copy must show the saved positions; after vertical alignment the third slot sits
        // two steps below the first, each step the slot height minus 12, so height 40 puts it 56
        // lower.
        Frm_TitleChou again = Preview("二等奖");
        Assert.Equal(Slots(draw).Select(s => s.Location), Slots(again).Select(s => s.Location));
        Assert.Equal(slots[0].Top + 2 * (slots[0].Height - 12), Slots(again)[2].Top);
        Assert.Equal(alias.lab.Font, Ui.Field<Control_Biaoqian>(again, "ct_timu").lab.Font);
        // The font is also written to the settings file under 奖项/字体.
        Assert.NotEqual("", Class_Function.ReadIni("奖项", "字体", ""));

        // Refreshing question buttons whose size and offset cells are empty keeps the defaults.
        Db.getsqlcom("insert into 系统设置 (环节名称,名称,每行个数) values ('二等奖','',5)");
        Db.getsqlcom("insert into 题库 (题目类型,分类) values ('二等奖','')");
        MyModule.Str_childhuanjiename = "";
        Frm_TitleChoose buttons = new Frm_TitleChoose();
        buttons.bool_yulan = true;
        buttons.initialize();
        Menu(buttons, "刷新");
        // The single button built from that row keeps bounds (0,0,100,100).
        Assert.Equal(new Rectangle(0, 0, 100, 100), buttons.Controls.OfType<Control_TitleChoose>().Single().Bounds);
    }

    [Fact]
    public void BackgroundsChangeAndResetForChooserAndRoundPicture()
    {
        Frm_Choose choose = new Frm_Choose();
        choose.bool_yulan = true;
        choose.initialize();
        choose.Show();
        // The file dialog is answered with the picture path; the chooser then shows it as
        // background.
        Ui.Answer(() => Menu(choose, "更换背景图片"), Ui.ChooseFile(Png));
        Assert.NotNull(choose.BackgroundImage);
        // At this point a new Frm_Rank has a background and a new Frm_Home has none.
        Assert.True(new Frm_Rank().BackgroundImage != null && new Frm_Home().BackgroundImage == null);
        // Resetting clears the chooser's picture, and a new Frm_TitleChou has none either.
        Menu(choose, "重置背景图片");
        Assert.Null(choose.BackgroundImage);
        Assert.Null(new Frm_TitleChou().BackgroundImage);

        // Frm_Addhj's picture buttons write the file's bytes to 照片 and set it back to DBNull.
        Db.getsqlcom("insert into 环节设置 (名称,别名,奖项个数) values ('一等奖','一等奖',1)");
        Frm_Addhj rounds = new Frm_Addhj();
        rounds.Show();
        PictureBox picture = Ui.Field<PictureBox>(rounds, "pic_backimage");
        Ui.Answer(() => Ui.Click(rounds, "btn_addpic"), Ui.ChooseFile(Png));
        Assert.Equal(File.ReadAllBytes(Png), (byte[])Db.getDataTable("select 照片 from 环节设置").Rows[0][0]);
        Ui.Click(rounds, "btn_resetpic");
        Assert.Equal(DBNull.Value, Db.getDataTable("select 照片 from 环节设置").Rows[0][0]);
        // After the reset the picture box still shows an image of the same type as before, rather
        // than none.
        Assert.Same(Ui.Field<PictureBox>(rounds, "pic_backimage").BackgroundImage.GetType(), picture.BackgroundImage.GetType());
    }

    [Fact]
    public void EveryThemeGivesThePanelItsOwnColours()
    {
        MainForm main = StartPanel();
        ComboBox themes = Ui.Field<ComboBox>(main, "cmbTheme");
        // Each of the six indexes must give a different panel colour; Distinct counts the ARGB
        // values.
        Assert.Equal(6, Enumerable.Range(0, 6).Select(i => { themes.SelectedIndex = i; return main.BackColor.ToArgb(); }).Distinct().Count());
    }

    [Fact]
    public void FullScreenHidesTheToolBarAndExitRestoresIt()
    {
        MainForm main = StartPanel();
        // Full screen removes the border, hides toolBar1 and disables its own button; exit
        // restores all three.
        Ui.Click(main, "btn_fullscreen");
        Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
        Assert.False(Ui.Field<Control>(main, "toolBar1").Visible || Ui.Field<Control>(main, "btn_fullscreen").Enabled);
        Ui.Click(main, "btn_exitfull");
        Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);
        Assert.True(Ui.Field<Control>(main, "toolBar1").Visible && Ui.Field<Control>(main, "btn_fullscreen").Enabled);
    }

    [Fact]
    public void WelcomeScreenGoesOnToTheChooserAndItsEditCopyDoesNot()
    {
        Db.getsqlcom("insert into 环节设置 (名称,别名,奖项个数) values ('一等奖','一等奖',1)");
        Db.getsqlcom("insert into 系统设置 (环节名称,名称,抽题) values ('一等奖','一等奖',true)");
        MainForm main = StartPanel();
        Ui.Click(main, "btn_Preview");
        // A click on the preview welcome screen leads to PublicVar.Frm_choose, and clicking its
        // first entry sets the current round.
        Mouse(PublicVar.Frm_home, "OnMouseClick", MouseButtons.Left, 10, 10);
        Ui.Click(PublicVar.Frm_choose.list[0].lab);
        Assert.Equal("一等奖", MyModule.Str_huanjiename);

        Frm_Home edit = null;
        // The welcome copy opened from the settings panel is modal; a click on it must not move
        // on, and its close item stays available and hides it.
        Ui.Answer(() => Ui.Click(main.control_Set1, "btn_home"), f =>
        {
            edit = (Frm_Home)f;
            Mouse(f, "OnMouseClick", MouseButtons.Left, 10, 10);
            Assert.True(edit.关闭ToolStripMenuItem.Available);
            edit.关闭ToolStripMenuItem.PerformClick();
        });
        Assert.False(edit.Visible);
    }
}
