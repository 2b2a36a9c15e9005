/*
 * Two ThemeFormBase subclasses that only set back and text colours: one light grey, one dark.
 */
using System.Drawing;
using Gdu.WinFormUI;

namespace MyProject.MoreTheme
{
    public class ThemeMac : ThemeFormBase
    {
        public ThemeMac()
        {
            FormBackColor = Color.FromArgb(236, 236, 236);
            FormForeColor = Color.FromArgb(51, 51, 51);
        }
    }

    public class ThemeShadow : ThemeFormBase
    {
        public ThemeShadow()
        {
            FormBackColor = Color.FromArgb(45, 45, 48);
            FormForeColor = Color.Gainsboro;
        }
    }
}
