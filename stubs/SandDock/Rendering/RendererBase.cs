// Stand-in for SandDock's RendererBase: what a dock container asks its renderer to paint and
// measure (container background, title bars, pane client area, tab strips).
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandDock.Rendering
{
    public abstract class RendererBase
    {
        private BoxModel _titleBarMetrics;

        /// <summary>Height of a tab group's title bar, and the room around its text.</summary>
        protected internal virtual BoxModel TitleBarMetrics
        {
            get
            {
                if (_titleBarMetrics == null)
                    _titleBarMetrics = new BoxModel(0, Control.DefaultFont.Height + 6, 2, 0, 2, 0, 0, 0, 0, 0);
                return _titleBarMetrics;
            }
        }

        protected internal abstract void DrawDockContainerBackground(Graphics graphics, DockContainer container, Rectangle bounds);

        protected internal abstract void DrawTitleBarBackground(Graphics graphics, Rectangle bounds, bool focused);

        protected internal abstract void DrawTitleBarText(Graphics graphics, Rectangle bounds, bool focused, string text, Font font);

        protected internal abstract void DrawControlClientBackground(Graphics graphics, Rectangle bounds, Color backColor);

        /// <summary>container is the dock container, control the selected pane of the strip's tab
        /// group, selectedTabOffset the selected tab's distance from the strip's left edge.</summary>
        protected internal abstract void DrawTabStripBackground(Control container, Control control, Graphics graphics, Rectangle bounds, int selectedTabOffset);

        protected internal abstract void DrawTabStripTab(Graphics graphics, Rectangle bounds, Image image, string text, Font font, Color backColor, Color foreColor, DrawItemState state, bool drawSeparator);

        /// <summary>Room a tab needs: its image (if any) and text with some space around.</summary>
        protected internal virtual Size MeasureTabStripTab(Graphics graphics, Image image, string text, Font font, DrawItemState state)
        {
            Size textSize = TextRenderer.MeasureText(graphics, text, font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            int width = textSize.Width + 12;
            if (image != null)
                width += image.Width + 4;
            return new Size(width, textSize.Height + 6);
        }

        /// <summary>Where the selected pane goes inside its tab group's client area.</summary>
        protected internal virtual Rectangle AdjustDockControlClientBounds(ControlLayoutSystem layoutSystem, DockControl control, Rectangle clientBounds)
        {
            return clientBounds;
        }

        /// <summary>The close glyph at the right of a title bar.</summary>
        internal virtual void DrawCloseButton(Graphics graphics, Rectangle bounds, bool focused)
        {
            DrawCross(graphics, bounds, SystemColors.ControlText);
        }

        internal static void DrawCross(Graphics graphics, Rectangle bounds, Color color)
        {
            if (bounds.Width < 6)
                return;
            Rectangle r = Rectangle.Inflate(bounds, -bounds.Width / 4, -bounds.Height / 4);
            using (Pen pen = new Pen(color, 2))
            {
                graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                graphics.DrawLine(pen, r.Right, r.Top, r.Left, r.Bottom);
            }
        }
    }
}
