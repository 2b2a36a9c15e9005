// Stand-in for the Gdu.WinFormUI library's form and controls, which no package registry serves:
// the members that the forms set, on the standard Windows Forms controls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gdu.WinFormUI
{
    public enum ButtonImageAlignment { Left, Top, Right, Bottom }

    public enum ListDrawMode { Text, AutoDraw }

    public class GMForm : Form
    {
        private ThemeFormBase xTheme;

        /// <summary>Setting a theme applies its colours to the form.</summary>
        public ThemeFormBase XTheme
        {
            get { return xTheme; }
            set
            {
                xTheme = value;
                if (value == null) return;
                BackColor = value.FormBackColor;
                ForeColor = value.FormForeColor;
            }
        }
    }

    public class GMButton : Button
    {
        public Image ForeImage { get; set; }
        public Size ForeImageSize { get; set; }
        public ButtonImageAlignment ForePathAlign { get; set; }
        public Func<Rectangle, GraphicsPath> ForePathGetter { get; set; }
        public Size ForePathSize { get; set; }
        public int SpaceBetweenPathAndText { get; set; }
    }

    public class GMCheckBox : CheckBox
    {
    }

    public class GMComboBox : ComboBox
    {
        public bool DrawFocusRect { get; set; }
        public bool HotTrackItems { get; set; }
        public ListDrawMode ItemDrawMode { get; set; }
    }

    /// <summary>A busy mark: an arc that turns while rolling.</summary>
    public class GMRollingBar : Control
    {
        private readonly Timer timer = new Timer { Interval = 80 };
        private int angle;

        public ThemeFormBase XTheme { get; set; }

        public GMRollingBar()
        {
            DoubleBuffered = true;
            timer.Tick += (s, e) => { angle = (angle + 30) % 360; Invalidate(); };
        }

        public void StartRolling()
        {
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Width, Height) - 8;
            if (d <= 0) return;
            using (Pen pen = new Pen(Color.DodgerBlue, 6))
            {
                e.Graphics.DrawArc(pen, (Width - d) / 2, (Height - d) / 2, d, d, angle, 270);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
