/*
 * Builds a fixed-size dialog in code that shows MyModule.machineCode read-only and takes a
 * registration code typed by the operator. Pressing 注册 passes the trimmed code to SoftReg, checks
 * registration again and stores the result in MyModule.boolreg. The dialog closes only when the
 * code is accepted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>The registration dialog: shows this machine's code and takes a registration code.</summary>
    public class Form4 : Form
    {
        public TextBox txt_machine = new TextBox();
        public TextBox txt_code = new TextBox();
        public Button btn_reg = new Button();

        public Form4()
        {
            SoftReg reg = new SoftReg();
            Text = "软件注册";
            ClientSize = new Size(380, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Label label1 = new Label { Text = "机器码：", AutoSize = true, Location = new Point(20, 24) };
            Label label2 = new Label { Text = "注册码：", AutoSize = true, Location = new Point(20, 64) };
            txt_machine.SetBounds(90, 20, 260, 22);
            txt_machine.ReadOnly = true;
            txt_machine.Text = MyModule.machineCode;
            txt_code.SetBounds(90, 60, 260, 22);
            btn_reg.Text = "注册";
            btn_reg.SetBounds(270, 100, 80, 28);
            btn_reg.Click += btn_reg_Click;
            Controls.AddRange(new Control[] { label1, label2, txt_machine, txt_code, btn_reg });
        }

        private void btn_reg_Click(object sender, EventArgs e)
        {
            string code = txt_code.Text.Trim();
            // A blank entry is refused before anything is written.
            if (code == "")
            {
                Frm_msg.show("提示!", "请输入注册码！", 1);
                return;
            }
            SoftReg reg = new SoftReg();
            // The code is written before the check, so CheckReg sees the new code.
            reg.Reg_Write(code);
            // Stores the result in the shared flag, which other screens read, such as the welcome
            // screen's banner.
            MyModule.boolreg = reg.CheckReg();
            if (MyModule.boolreg)
            {
                Frm_msg.show("提示!", "注册成功！", 1);
                Close();
            }
            else
            {
                // After a rejected code the dialog stays open so another can be entered.
                Frm_msg.show("提示!", "注册码无效，软件仍为试用版！", 1);
            }
        }
    }
}
