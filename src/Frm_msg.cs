/*
 * Builds a modal message form in code whose buttons sit along the bottom edge, right-aligned, and
 * are numbered 1, 2 and 3 in the order given. Each button stores its number in answer and closes
 * the form; closing it any other way keeps the initial 3. The one- and two-button shows return
 * true only for the first button, while the parameterless show returns the number itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>The program's message box: OK (type 1), OK-Cancel (type 2), or the trial reminder.</summary>
    public class Frm_msg : Form
    {
        /// <summary>
        /// Closing by the title bar returns 3, which the trial reminder counts as cancel.
        /// </summary>
        private int answer = 3;

        private Frm_msg(string title, string text, Size size, params string[] buttons)
        {
            Text = title;
            ClientSize = size;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            Label label = new Label();
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.SetBounds(10, 10, size.Width - 20, size.Height - 60);
            Controls.Add(label);
            for (int i = 0; i < buttons.Length; i++)
            {
                Button button = new Button();
                button.Text = buttons[i];
                // Buttons are packed against the right edge. For example, three buttons in a form
                // 360 wide start at 90, 180 and 270, each 80 wide.
                button.SetBounds(size.Width - (buttons.Length - i) * 90, size.Height - 40, 80, 28);
                // Copied into a local variable inside the loop so that each lambda captures its
                // own number rather than the loop counter.
                int value = i + 1;
                button.Click += (s, e) => { answer = value; Close(); };
                Controls.Add(button);
                // Pressing Enter presses the first button.
                if (i == 0) AcceptButton = button;
            }
        }

        public static bool show(string title, string text, int type)
        {
            return show(title, text, type, new Size(320, 170));
        }

        /// <summary>True when OK is pressed; type 2 adds a Cancel button.</summary>
        public static bool show(string title, string text, int type, Size size)
        {
            // Any type other than 2 gets the single OK button. The using block disposes the form
            // after the answer is read.
            using (Frm_msg frm = type == 2 ? new Frm_msg(title, text, size, "确定", "取消") : new Frm_msg(title, text, size, "确定"))
            {
                frm.ShowDialog();
                return frm.answer == 1;
            }
        }

        /// <summary>The trial reminder: 1 register, 2 go on with the trial, 3 cancel.</summary>
        public static int show()
        {
            using (Frm_msg frm = new Frm_msg("提示!", "您目前使用的是试用版软件，是否注册？", new Size(360, 170), "注册", "继续试用", "取消"))
            {
                frm.ShowDialog();
                return frm.answer;
            }
        }
    }
}
