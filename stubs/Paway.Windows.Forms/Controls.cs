// Stand-in for the Paway.Windows.Forms library, which no package registry serves: an image
// button and a tool bar of items.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    /// <summary>A button drawn with one image at rest, one under the mouse and one pressed.</summary>
    public class QQButton : Button
    {
        private Image normalImage;

        public Image MoveImage { get; set; }
        public Image DownImage { get; set; }
        public bool IsShowBorder { get; set; }

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; BackgroundImage = value; }
        }

        public QQButton()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            BackgroundImage = MoveImage ?? normalImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            BackgroundImage = normalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            BackgroundImage = DownImage ?? normalImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            BackgroundImage = MoveImage ?? normalImage;
            base.OnMouseUp(e);
        }
    }

    public class ToolItem
    {
        public Image Image { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>Items drawn side by side, ItemSpace apart; a click on an item selects it.</summary>
    public class ToolBar : Control
    {
        private const int ItemWidth = 72;

        public List<ToolItem> Items { get; } = new List<ToolItem>();
        public int ItemSpace { get; set; }
        public int SelectedIndex { get; private set; } = -1;

        public event EventHandler SelectedIndexChanged;

        public ToolBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
        }

        private Rectangle ItemBounds(int i)
        {
            return new Rectangle(ItemSpace + i * (ItemWidth + ItemSpace), 0, ItemWidth, Height);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (ItemBounds(i).Contains(e.Location))
                {
                    SelectedIndex = i;
                    Invalidate();
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                    break;
                }
            }
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Items.Count; i++)
            {
                Rectangle r = ItemBounds(i);
                if (Items[i].Image != null)
                {
                    e.Graphics.DrawImage(Items[i].Image, r.X + (r.Width - 40) / 2, 6, 40, 40);
                }
                TextRenderer.DrawText(e.Graphics, Items[i].Text, Font, new Rectangle(r.X, r.Bottom - 24, r.Width, 20), ForeColor);
                if (i == SelectedIndex)
                {
                    e.Graphics.DrawRectangle(SystemPens.Highlight, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
        }
    }
}
