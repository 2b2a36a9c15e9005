// Stand-in for the Gdu.WinFormUI library (its form themes), which no package registry serves.
// A theme is a set of colours that GMForm applies when its XTheme is set.
using System.Drawing;

namespace Gdu.WinFormUI
{
    public class ThemeFormBase
    {
        public Color FormBackColor { get; set; } = SystemColors.Control;
        public Color FormForeColor { get; set; } = SystemColors.ControlText;
    }

    public class ThemeFormNew : ThemeFormBase
    {
        public ThemeFormNew()
        {
            FormBackColor = Color.FromArgb(240, 246, 252);
            FormForeColor = Color.FromArgb(30, 60, 110);
        }
    }

    public class ThemeFormDevExpress : ThemeFormBase
    {
        public ThemeFormDevExpress()
        {
            FormBackColor = Color.FromArgb(228, 232, 238);
            FormForeColor = Color.Black;
        }
    }

    public class ThemeFormVS2013 : ThemeFormBase
    {
        public ThemeFormVS2013()
        {
            FormBackColor = Color.FromArgb(238, 238, 242);
            FormForeColor = Color.FromArgb(0, 122, 204);
        }
    }
}
