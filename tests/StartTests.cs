/*
 * Checks the control panel as it first opens on a fresh data file: trial notice and title, version
 * in the status bar, list size, default theme index and a visible selection column in the question
 * grid.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KnowledgeContest;
using MyProject;
using Xunit;

public class StartTests : Scene
{
    [Fact]
    public void ControlPanelOpensAsTrialWithVersionGridAndLists()
    {
        MainForm main = StartPanel();
        Assert.Contains("试用", Ui.Messages[0]);
        Assert.Equal("笃行抽签抽奖系统【试用版】", main.Text);
        Assert.Equal("1.0.0", Ui.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel8").Text);
        Assert.Equal(11, Ui.Field<ComboBox>(main, "cmb_1").Items.Count);
        Assert.Equal(4, Ui.Field<ComboBox>(main, "cmbTheme").SelectedIndex);
        Assert.True(main.control_Set1.titleManage1.dataGridView2.Columns["Col_xuanze"].Visible);
    }
}
