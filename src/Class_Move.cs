/*
 * Turns mouse events on a control into dragging, or resizing from the corner, and writes the new
 * bounds to the settings file once the gesture ends. MyMouseDown records where the press started
 * and whether it landed in the corner square. MyMouseMove then moves or sizes the target while the
 * left button is held. A later move with the button released, or leaving the control, saves the
 * bounds. The fields carry the gesture's state from one handler to the next.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// Drags a control on a display form with the mouse, or resizes it from its lower right
    /// corner, and keeps its bounds in the settings file under the section named by its Tag.
    /// </summary>
    public class Class_Move
    {
        /// <summary>
        /// Size in pixels of the lower-right square that starts a resize; a resize also cannot
        /// shrink the control below twice this, 20×20.
        /// </summary>
        private const int Corner = 10;
        private Point start;
        private Size startSize;
        private bool resizing;
        private bool moved;

        public Class_Move(Form form)
        {
        }

        /// <summary>A label inside a Control_Biaoqian moves the Control_Biaoqian.</summary>
        private static Control Target(object sender)
        {
            // Walks up from the sender's parent, so a label inside a Control_Biaoqian drags its
            // owner, while any other control drags itself.
            for (Control p = ((Control)sender).Parent; p != null; p = p.Parent)
            {
                if (p is Control_Biaoqian) return p;
            }
            return (Control)sender;
        }

        private static bool NearCorner(Control c, Point p)
        {
            return p.X > c.Width - Corner && p.Y > c.Height - Corner;
        }

        public void MyMouseDown(object sender, MouseEventArgs e)
        {
            start = e.Location;
            startSize = Target(sender).Size;
            // Decided once per press: a press near the corner resizes for the whole drag.
            resizing = NearCorner((Control)sender, e.Location);
        }

        public void MyMouseMove(object sender, MouseEventArgs e)
        {
            Control c = Target(sender);
            // With the left button up, a move only sets the cursor and, if a drag has just
            // happened, saves the bounds. This is how a finished drag gets saved.
            if (e.Button != MouseButtons.Left)
            {
                ((Control)sender).Cursor = NearCorner((Control)sender, e.Location) ? Cursors.SizeNWSE : Cursors.SizeAll;
                if (moved) Save(c);
                return;
            }
            if (resizing)
            {
                // The size grows by how far the pointer has moved since the press. For example, a
                // 200×100 control pressed at (195,95) and dragged to (215,105) becomes 220×110.
                c.Size = new Size(System.Math.Max(Corner * 2, startSize.Width + e.X - start.X), System.Math.Max(Corner * 2, startSize.Height + e.Y - start.Y));
            }
            else
            {
                // The control moves by the pointer's offset from the press point. Because the
                // control moves along with the pointer, e stays relative to the moved control, so
                // start remains valid for the next move.
                c.Location = new Point(c.Left + e.X - start.X, c.Top + e.Y - start.Y);
            }
            moved = true;
        }

        public void MyMouseLeave(object sender, System.EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.Default;
            if (moved) Save(Target(sender));
        }

        private void Save(Control c)
        {
            // Cleared first, so the moves and leave events that follow one drag save it only once.
            moved = false;
            if (c is Control_Biaoqian)
            {
                ((Control_Biaoqian)c).SaveBounds();
                return;
            }
            // Any other control needs a Tag naming its section; ToString on a null Tag throws.
            string section = c.Tag.ToString();
            Class_Function.WriteIni(section, "left", c.Left.ToString());
            Class_Function.WriteIni(section, "top", c.Top.ToString());
            Class_Function.WriteIni(section, "width", c.Width.ToString());
            Class_Function.WriteIni(section, "height", c.Height.ToString());
        }
    }
}
