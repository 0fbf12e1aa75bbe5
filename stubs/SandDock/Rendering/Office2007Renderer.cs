// Stand-in for SandDock's Office2007Renderer: gradient title bars and flat tab strips painted from
// colour properties that a colour scheme fills in and a subclass may change.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TD.SandDock.Rendering
{
    public enum Office2007ColorScheme
    {
        Blue,
        Black,
        Silver
    }

    public class Office2007Renderer : RendererBase
    {
        private Office2007ColorScheme _colorScheme;

        public Office2007Renderer()
        {
            TextFormat = TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter;
            ColorScheme = Office2007ColorScheme.Blue;
        }

        /// <summary>Setting a scheme resets every colour property to that scheme's colours.</summary>
        public Office2007ColorScheme ColorScheme
        {
            get { return _colorScheme; }
            set
            {
                _colorScheme = value;
                ApplyScheme(value);
            }
        }

        public Color Background { get; set; }
        public Color DockedWindowOuterBorder { get; set; }
        public Color DockedWindowInnerBorder { get; set; }
        public ColorBlend ActiveTitleBarBackground { get; set; }
        public ColorBlend InactiveTitleBarBackground { get; set; }
        public Color TabStripOuterBorder { get; set; }
        public Color TabStripInnerBorder { get; set; }
        public ColorBlend TabStripSelectedTabBackground { get; set; }
        public ColorBlend TabStripSelectedTabBorder { get; set; }
        public Color TabStripNormalTabForeground { get; set; }
        public TextFormatFlags TextFormat { get; set; }

        private void ApplyScheme(Office2007ColorScheme scheme)
        {
            Color back, light, border, text;
            switch (scheme)
            {
                case Office2007ColorScheme.Black:
                    back = Color.FromArgb(83, 83, 83);
                    light = Color.FromArgb(128, 128, 128);
                    border = Color.FromArgb(50, 50, 50);
                    text = Color.White;
                    break;
                case Office2007ColorScheme.Silver:
                    back = Color.FromArgb(208, 212, 221);
                    light = Color.FromArgb(238, 240, 244);
                    border = Color.FromArgb(142, 148, 160);
                    text = Color.Black;
                    break;
                default:
                    back = Color.FromArgb(191, 219, 255);
                    light = Color.FromArgb(227, 239, 255);
                    border = Color.FromArgb(101, 147, 207);
                    text = Color.Black;
                    break;
            }
            Background = back;
            DockedWindowOuterBorder = border;
            DockedWindowInnerBorder = light;
            ActiveTitleBarBackground = Blend(Color.FromArgb(255, 250, 222), Color.FromArgb(255, 232, 150), Color.FromArgb(255, 214, 88), Color.FromArgb(255, 226, 130));
            InactiveTitleBarBackground = Blend(light, light, back, back);
            TabStripOuterBorder = border;
            TabStripInnerBorder = light;
            TabStripSelectedTabBackground = Blend(Color.White, light, light, back);
            TabStripSelectedTabBorder = Blend(border, border, border, border);
            TabStripNormalTabForeground = text;
        }

        private static ColorBlend Blend(Color c0, Color c1, Color c2, Color c3)
        {
            ColorBlend blend = new ColorBlend(4);
            blend.Colors = new Color[] { c0, c1, c2, c3 };
            blend.Positions = new float[] { 0f, 0.4f, 0.6f, 1f };
            return blend;
        }

        private static LinearGradientBrush GradientBrush(Rectangle bounds, ColorBlend blend)
        {
            LinearGradientBrush brush = new LinearGradientBrush(bounds, Color.Black, Color.White, LinearGradientMode.Vertical);
            brush.InterpolationColors = blend;
            return brush;
        }

        protected internal override void DrawDockContainerBackground(Graphics graphics, DockContainer container, Rectangle bounds)
        {
            using (SolidBrush brush = new SolidBrush(Background))
                graphics.FillRectangle(brush, bounds);
        }

        protected internal override void DrawTitleBarBackground(Graphics graphics, Rectangle bounds, bool focused)
        {
            using (LinearGradientBrush brush = GradientBrush(bounds, focused ? ActiveTitleBarBackground : InactiveTitleBarBackground))
                graphics.FillRectangle(brush, bounds);
            using (Pen pen = new Pen(DockedWindowOuterBorder))
                graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        protected internal override void DrawTitleBarText(Graphics graphics, Rectangle bounds, bool focused, string text, Font font)
        {
            TextRenderer.DrawText(graphics, text, font, bounds,
                focused ? Color.Black : TabStripNormalTabForeground, TextFormat | TextFormatFlags.NoPrefix);
        }

        internal override void DrawCloseButton(Graphics graphics, Rectangle bounds, bool focused)
        {
            ColorBlend blend = focused ? ActiveTitleBarBackground : InactiveTitleBarBackground;
            Color middle = blend.Colors[blend.Colors.Length / 2];
            DrawCross(graphics, bounds, middle.GetBrightness() > 0.5f ? Color.Black : Color.FromArgb(235, 235, 235));
        }

        protected internal override void DrawControlClientBackground(Graphics graphics, Rectangle bounds, Color backColor)
        {
            using (SolidBrush brush = new SolidBrush(backColor))
                graphics.FillRectangle(brush, bounds);
            using (Pen pen = new Pen(DockedWindowOuterBorder))
                graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        /// <summary>Leaves the one-pixel border drawn by DrawControlClientBackground showing.</summary>
        protected internal override Rectangle AdjustDockControlClientBounds(ControlLayoutSystem layoutSystem, DockControl control, Rectangle clientBounds)
        {
            Rectangle r = base.AdjustDockControlClientBounds(layoutSystem, control, clientBounds);
            return new Rectangle(r.X + 1, r.Y, r.Width - 2, r.Height - 1);
        }

        protected internal override void DrawTabStripBackground(Control container, Control control, Graphics graphics, Rectangle bounds, int selectedTabOffset)
        {
            using (SolidBrush brush = new SolidBrush(Background))
                graphics.FillRectangle(brush, bounds);
            using (Pen pen = new Pen(TabStripOuterBorder))
                graphics.DrawLine(pen, bounds.X, bounds.Top, bounds.Right - 1, bounds.Top);
            using (Pen pen = new Pen(TabStripInnerBorder))
                graphics.DrawLine(pen, bounds.X, bounds.Top + 1, bounds.Right - 1, bounds.Top + 1);
        }

        protected internal override void DrawTabStripTab(Graphics graphics, Rectangle bounds, Image image, string text, Font font, Color backColor, Color foreColor, DrawItemState state, bool drawSeparator)
        {
            bool selected = (state & DrawItemState.Selected) == DrawItemState.Selected;
            if (selected)
            {
                using (LinearGradientBrush brush = GradientBrush(bounds, TabStripSelectedTabBackground))
                    graphics.FillRectangle(brush, bounds.X, bounds.Y, bounds.Width, bounds.Height - 1);
                using (LinearGradientBrush borderBrush = GradientBrush(bounds, TabStripSelectedTabBorder))
                using (Pen pen = new Pen(borderBrush))
                {
                    graphics.DrawLines(pen, new Point[] {
                        new Point(bounds.Left, bounds.Top),
                        new Point(bounds.Left, bounds.Bottom - 1),
                        new Point(bounds.Right - 1, bounds.Bottom - 1),
                        new Point(bounds.Right - 1, bounds.Top) });
                }
            }
            else if (drawSeparator)
            {
                using (Pen pen = new Pen(TabStripOuterBorder))
                    graphics.DrawLine(pen, bounds.Right - 1, bounds.Top + 4, bounds.Right - 1, bounds.Bottom - 4);
            }

            Rectangle textBounds = bounds;
            if (image != null && bounds.Width >= image.Width + 8)
            {
                graphics.DrawImage(image, bounds.X + 3, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
                textBounds.X += image.Width + 4;
                textBounds.Width -= image.Width + 4;
            }
            TextRenderer.DrawText(graphics, text, font, textBounds,
                selected ? Color.Black : TabStripNormalTabForeground,
                TextFormat | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix);
        }
    }
}
