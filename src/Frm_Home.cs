/*
 * Builds a welcome form sized to MyModule.size whose background is the picture in row 1 of 背景图片. A
 * banner is shown only when the program is unregistered. Setting bool_yulan to true centres the
 * form and attaches the menu for changing or resetting that picture. A left click brings the round
 * chooser forward if one exists. Frm_tishi is a borderless form placed over a given rectangle that
 * shows the first of a list of images and closes on a click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MyProject;

namespace KnowledgeContest
{
    /// <summary>The welcome screen: its background is picture 1 of 背景图片; a click goes on to the round chooser.</summary>
    public class Frm_Home : Form
    {
        public ToolStripMenuItem 关闭ToolStripMenuItem = new ToolStripMenuItem("关闭");
        public PictureBox pictureBox1 = new PictureBox();
        private readonly ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
        private bool _bool_yulan;

        public Frm_Home()
        {
            Size = MyModule.size;
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            DoubleBuffered = true;
            BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.BackgroundImage = Properties.Resources.广告1;
            pictureBox1.BackColor = Color.Yellow;
            pictureBox1.Enabled = false;
            // Centred on the form's width when built; with only the Top anchor, it stays centred
            // if the width changes.
            pictureBox1.SetBounds((Width - 791) / 2, 1, 791, 101);
            pictureBox1.Anchor = AnchorStyles.Top;
            // Shown only while the program is unregistered.
            pictureBox1.Visible = !MyModule.boolreg;
            Controls.Add(pictureBox1);
            contextMenuStrip1.Items.Add("更换背景图片", null, (s, e) => Class_Function.ChangePhoto(this, "1", "背景图片"));
            // Passing false means a reset leaves no background instead of showing the nophoto
            // image.
            contextMenuStrip1.Items.Add("重置背景图片", null, (s, e) => Class_Function.SetNullImage(this, "1", "背景图片", false));
            // Hidden by default; because it is public, it can be shown from outside the form.
            关闭ToolStripMenuItem.Visible = false;
            关闭ToolStripMenuItem.Click += (s, e) => Close();
            contextMenuStrip1.Items.Add(关闭ToolStripMenuItem);
            // If row 1 has no picture, the form keeps its default background.
            Class_Function.SetPhoto(this, "1", "背景图片");
            MouseClick += new MouseEventHandler(Frm_Home_MouseClick);
        }

        public bool bool_yulan
        {
            get { return _bool_yulan; }
            set
            {
                _bool_yulan = value;
                // Setting the property to false later undoes neither the centring nor the menu.
                if (value)
                {
                    StartPosition = FormStartPosition.CenterScreen;
                    ContextMenuStrip = contextMenuStrip1;
                }
            }
        }

        public void Frm_Home_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks act here; right clicks open the context menu when one is attached.
            if (e.Button == MouseButtons.Left && PublicVar.Frm_choose != null)
            {
                PublicVar.Frm_choose.Activate();
            }
        }
    }

    /// <summary>Shows a question's picture over the screen that opened it; a click closes it.</summary>
    public class Frm_tishi : Form
    {
        public Frm_tishi(Point location, Size size, System.Collections.Generic.List<Image> images)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Location = location;
            Size = size;
            BackgroundImageLayout = ImageLayout.Zoom;
            // An empty list leaves no background, and only the first image is ever shown.
            BackgroundImage = images.Count > 0 ? images[0] : null;
            Click += (s, e) => Close();
        }
    }
}
