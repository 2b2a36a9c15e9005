/*
 * Checks registration reached from the control panel's tool bar: an empty code is refused with a
 * message, and any other code is saved to the settings file but leaves the program in trial mode,
 * in the global flag and in the window title.
 */
using System.Windows.Forms;
using KnowledgeContest;
using MyProject;
using Xunit;

public class RegTests : Scene
{
    /// <summary>
    /// Builds an answer for Form4 that first checks the shown machine code against
    /// MyModule.machineCode, then types the code and presses register.
    /// </summary>
    private static System.Action<Form> Register(string code)
    {
        return f =>
        {
            Form4 reg = (Form4)f;
            Assert.Equal(MyModule.machineCode, reg.txt_machine.Text);
            reg.txt_code.Text = code;
            reg.btn_reg.PerformClick();
        };
    }

    [Fact]
    public void RegistrationRefusesAnEmptyCodeAndStaysTrialWithAnyOther()
    {
        MainForm main = StartPanel();
        Control bar = Ui.Field<Control>(main, "toolBar1");
        // Answer acts whenever a different form comes on top, so after the first message closes,
        // the same Form4 takes the second code and is closed by the last answer.
        Ui.Answer(() => typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 9 + 81 + 10, 10, 0) }),
            Register(""), Ui.Press("确定"), Register("ABCD-1234"), Ui.Press("确定"), f => f.Close());
        // Messages[0] is the startup trial notice, so the two registration messages sit at 1 and
        // 2.
        Assert.Equal(new[] { "请输入注册码！", "注册码无效，软件仍为试用版！" }, Ui.Messages.GetRange(1, 2));
        Assert.Equal("ABCD-1234", Class_Function.ReadIni("注册", "注册码", ""));
        Assert.False(MyModule.boolreg);
        Assert.Equal("笃行抽签抽奖系统【试用版】", main.Text);
        Assert.False(new SoftReg().CheckReg());
    }
}
