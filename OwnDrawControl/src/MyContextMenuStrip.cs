using System.Windows.Forms;
using System.Drawing.Drawing2D;

using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyContextMenuStrip
{
    /// <summary>
    /// 自绘右键菜单：背景BackColor，边框BorderColor，鼠标经过的菜单项MouseOverColor，
    /// 按下或勾选的菜单项SelectedColor，分隔线SplitColor。
    /// </summary>
    public class MyContextMenuStrip : ContextMenuStrip
    {
        private Color borderColor = Color.FromArgb(100, 100, 100);
        private Color mouseOverColor = Color.FromArgb(43, 99, 169);
        private Color splitColor = Color.FromArgb(100, 100, 100);
        private Color selectedColor = Color.FromArgb(30, 80, 140);

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// 鼠标经过菜单项时的背景颜色
        /// </summary>
        public Color MouseOverColor
        {
            get { return mouseOverColor; }
            set { mouseOverColor = value; Invalidate(); }
        }

        /// <summary>
        /// 分隔线颜色
        /// </summary>
        public Color SplitColor
        {
            get { return splitColor; }
            set { splitColor = value; Invalidate(); }
        }

        /// <summary>
        /// 按下或勾选的菜单项的背景颜色
        /// </summary>
        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; Invalidate(); }
        }

        public MyContextMenuStrip()
        {
            this.Renderer = new MyContextMenuStripRenderer(this);
        }

        /// <summary>
        /// Reads the colours from the menu on every paint, so a colour set after the menu is built
        /// shows the next time it opens.
        /// </summary>
        private class MyContextMenuStripRenderer : ToolStripProfessionalRenderer
        {
            private readonly MyContextMenuStrip menu;

            internal MyContextMenuStripRenderer(MyContextMenuStrip menu)
            {
                this.menu = menu;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                using (SolidBrush brush = new SolidBrush(menu.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
                }
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                using (SolidBrush brush = new SolidBrush(menu.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
                }
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                using (Pen pen = new Pen(menu.BorderColor))
                {
                    Rectangle rect = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                    e.Graphics.DrawRectangle(pen, rect);
                }
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                Rectangle rect = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height);
                Color color = menu.BackColor;
                if (e.Item.Pressed || (e.Item is ToolStripMenuItem && ((ToolStripMenuItem)e.Item).Checked))
                {
                    color = menu.SelectedColor;
                }
                else if (e.Item.Selected && e.Item.Enabled)
                {
                    color = menu.MouseOverColor;
                }
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = e.Item.Enabled ? menu.ForeColor : SystemColors.GrayText;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                int y = e.Item.Height / 2;
                using (Pen pen = new Pen(menu.SplitColor))
                {
                    e.Graphics.DrawLine(pen, 4, y, e.Item.Width - 4, y);
                }
            }
        }
    }
}
