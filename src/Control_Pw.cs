using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>A round's button on the round chooser: its name, and its picture when it has one.</summary>
    public class Control_Pw : Control_Biaoqian
    {
        public delegate void BtnClickHandle(object sender, EventArgs e);

        public event BtnClickHandle UserControlBtnClicked;

        private readonly string name;

        public Control_Pw(DataRow round, int i)
        {
            name = round["名称"].ToString();
            Str_name = name;
            xuhao = i;
            section = "选择按钮";
            BackgroundImageLayout = ImageLayout.Stretch;
            if (round["照片"] != DBNull.Value)
            {
                BackgroundImage = Image.FromStream(new MemoryStream((byte[])round["照片"]));
            }
            // Four to a row unless the settings file places them.
            SetBounds(60 + (i - 1) % 4 * 240, 140 + (i - 1) / 4 * 120, 220, 100);
            SetFormat();
            lab.Click += OnButtonClick;
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            if (Bool_Edit) return;
            MyModule.Str_huanjiename = name;
            if (UserControlBtnClicked != null) UserControlBtnClicked(this, e);
        }
    }

    /// <summary>A slot on a round's draw screen, showing the entry it rolls to.</summary>
    public class BasicControl : Control_Biaoqian
    {
        public int ID;

        public BasicControl(int i)
        {
            xuhao = i;
            section = MyModule.Str_huanjiename;
            // As many to a row as the screen holds unless the settings file places them.
            int perRow = Math.Max(1, (MyModule.size.Width - 40) / 320);
            SetBounds(20 + (i - 1) % perRow * 320, 330 + (i - 1) / perRow * 100, 300, 90);
            SetFormat();
        }
    }

    /// <summary>A team's name and score on a contest screen.</summary>
    public class Control_Score : Control_Biaoqian
    {
        public Control_Score(DataRow team, int i)
        {
            xuhao = i;
            section = "代表队";
            Str_name = team["名称"] + "\n" + team["得分"];
            SetBounds(20 + (i - 1) * 210, 110, 200, 100);
            SetFormat();
        }
    }

    /// <summary>A numbered button on the question chooser; its label sits inside a panel.</summary>
    public class Control_TitleChoose : Control_Biaoqian
    {
        public delegate void BtnClickHandle(object sender, EventArgs e);

        public event BtnClickHandle UserControlBtnClicked;

        public Control_TitleChoose()
        {
            section = "题号按钮";
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            Controls.Remove(lab);
            panel.Controls.Add(lab);
            Controls.Add(panel);
            lab.Click += (s, e) => { if (UserControlBtnClicked != null) UserControlBtnClicked(s, e); };
        }
    }
}
