/*
 * A custom SandDock renderer that restyles the Office 2007 look with flat gray backgrounds,
 * gradient title bars and tabs, and an accent color for focus. The constructor fills the inherited
 * color and blend properties, and the drawing overrides read them back whenever the docking
 * framework asks for a background, tab, title bar or client area to be painted. Title bar drawing
 * happens in two stages: DrawTitleBarBackground paints the right-hand decoration and the accent
 * underline, then DrawTitleBarText paints the left decoration sized to the text. The two private
 * helpers turn parallel position and color arrays into a gradient brush.
 */
using System;
using System.Collections.Generic;
using TD.SandDock.Rendering;
using System.Drawing;
using TD.SandDock;
using TD.SandDock.Docking;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;


namespace SandDockThemeLib
{
    public class MyOffice2007Renderer : Office2007Renderer
    {
        /// <summary>
        /// Builds each gradient from parallel arrays of four stops: the inactive values rise from
        /// 97 to 153 per channel and the active ones fall from 192 to 166.
        /// </summary>
        public MyOffice2007Renderer()
        {
            Color[] inactive = new Color[]{
                    Color.FromArgb(97, 97, 97), 
                    Color.FromArgb(112, 112, 112), 
                    Color.FromArgb(130, 130, 130),
                    Color.FromArgb(153, 153, 153)
                };

            InactiveTitleBarBackground = BlendColor(new float[] { 0, 0.33f, 0.66f, 1 }, inactive);

            Color[] active = new Color[]{
                    Color.FromArgb(192, 192, 192), 
                    Color.FromArgb(182, 182, 182), 
                    Color.FromArgb(172, 172, 172),
                    Color.FromArgb(166, 166, 166)
                };

            ActiveTitleBarBackground = BlendColor(new float[] { 0, 0.3f, 0.7f, 1 }, active);
            Background = Color.FromArgb(97, 97, 97);

            DockedWindowOuterBorder = Background;
            DockedWindowInnerBorder = Background;

            // Reversing a copy of the active colors gives the selected tab the same stops in the
            // opposite vertical order, while the original array stays unchanged.
            var lista = new List<Color>(active);
            lista.Reverse();

            TabStripSelectedTabBackground = BlendColor(new float[] { 0, 0.3f, 0.7f, 1 }, lista.ToArray());
            TabStripNormalTabForeground = Color.Black;
        }

        private BoxModel _titleBarMetrics;
        protected override BoxModel TitleBarMetrics
        {
            get
            {
                // Created on the first read and cached, so the default font height is sampled only
                // once; with a font height of 13, the second argument becomes 21.
                if (_titleBarMetrics == null)
                {
                    _titleBarMetrics = new BoxModel(0, Control.DefaultFont.Height + 8, 10, 0, 10, 0, 0, 0, 0, 0);
                }

                return _titleBarMetrics;
            }
        }

        bool _focused;
        Color _hotBorder = Color.FromArgb(255, 187, 0);
        protected override void DrawTabStripBackground(Control container, Control control, Graphics graphics, Rectangle bounds, int selectedTabOffset)
        {
            using (SolidBrush brush = new SolidBrush(Background))
            {
                graphics.FillRectangle(brush, bounds);
            }

            using (Pen pen = new Pen(control.ContainsFocus ? _hotBorder : Background))
            {
            }

            _focused = control.ContainsFocus;
        }

        protected override void DrawTabStripTab(Graphics graphics, Rectangle bounds, Image image, string text, Font font, Color backColor, Color foreColor, DrawItemState state, bool drawSeparator)
        {
            if ((state & DrawItemState.Selected) == DrawItemState.Selected)
            {
                using (LinearGradientBrush brush = CreateBrush(bounds, TabStripSelectedTabBackground, LinearGradientMode.Vertical))
                {
                    StripTabPainter.DrawStripTab(graphics, bounds, image, text, font, brush, SystemColors.ControlText, Background, state, TextFormat, false);
                }
            }
            else
            {
                // Moving the top down by 2 and cutting the height by 2 keeps the bottom edge in
                // place, so unselected tabs sit 2 pixels shorter than the selected one.
                bounds.Y += 2;
                bounds.Height -= 2;
                StripTabPainter.DrawUnselectStripTab(graphics, bounds, image, text, font, Color.FromArgb(140, 140, 140), Color.FromArgb(140, 140, 140), TabStripNormalTabForeground, Background, state, TextFormat);
            }
        }

        protected override void DrawTitleBarBackground(Graphics graphics, Rectangle bounds, bool focused)
        {
            using (Pen pen = new Pen(DockedWindowOuterBorder))
            {
                // The path starts and ends at the bottom and steps one pixel diagonally at each
                // top corner, so the outer border has clipped corners and no bottom edge.
                Point[] points = new Point[]{
                    new Point(bounds.X, bounds.Bottom - 1), 
                    new Point(bounds.X, bounds.Y + 1), 
                    new Point(bounds.X + 1, bounds.Y), 
                    new Point(bounds.Right - 2, bounds.Y),
                    new Point(bounds.Right - 1, bounds.Y + 1), 
                    new Point(bounds.Right - 1, bounds.Bottom - 1)
                };

                graphics.DrawLines(pen, points);
            }

            // Insets left, right and top by one pixel but not the bottom, for example (0,0,100,20)
            // becomes (1,1,98,19).
            bounds.X += 1;
            bounds.Y += 1;
            bounds.Width -= 2;
            bounds.Height -= 1;
            // The fill always uses the inactive gradient; focus is shown only by the overlays
            // drawn after it.
            using (LinearGradientBrush brush = CreateBrush(bounds, InactiveTitleBarBackground, LinearGradientMode.Vertical))
                graphics.FillRectangle(brush, bounds);

            TitleBarPainter painter = new TitleBarPainter(graphics, bounds);
            painter.DrawRightPart(60, 2);
            if (focused)
            {
                painter.DrawHotRight(60, 2);
            }

            if (focused)
            {
                using (Pen hot = new Pen(_hotBorder))
                {
                    // Both underline rows end 60 pixels short of the right edge, where the 60-wide
                    // right part drawn above begins.
                    graphics.DrawLine(hot, bounds.Left, bounds.Bottom - 2, bounds.Right - 60, bounds.Bottom - 2);
                    graphics.DrawLine(hot, bounds.Left, bounds.Bottom - 3, bounds.Right - 60, bounds.Bottom - 3);
                }
            }
            else
            {
                using (Pen hot = new Pen(Color.FromArgb(210, 210, 210)))
                {
                    graphics.DrawLine(hot, bounds.Left, bounds.Bottom - 2, bounds.Right - 60, bounds.Bottom - 2);
                }
            }

            // Drawn after the fill so the inner border stays visible on top of the gradient.
            using (Pen pen = new Pen(DockedWindowInnerBorder))
            {
                Point[] points = new Point[]{
                    new Point(bounds.X, bounds.Bottom - 1), 
                    new Point(bounds.X, bounds.Y), 
                    new Point(bounds.Right - 1, bounds.Y),
                    new Point(bounds.Right - 1, bounds.Bottom - 1)
                };

                graphics.DrawLines(pen, points);
            }
        }
        protected override void DrawTitleBarText(Graphics graphics, Rectangle bounds, bool focused, string text, Font font)
        {
            System.Console.WriteLine(bounds);
            // Measures the caption as if it were a selected tab, and the width used below is
            // clamped to the title bar so the left decoration never runs past it.
            Size size = this.MeasureTabStripTab(graphics, null, text, font, DrawItemState.Selected);

            TitleBarPainter painter = new TitleBarPainter(graphics, bounds);
            painter.DrawLeftPart(Math.Min(bounds.Width, size.Width), 4, 0);
            if (focused)
            {
                painter.DrawHotLeft(Math.Min(bounds.Width, size.Width), 3, 0);
            }

            // A negative horizontal and positive vertical inflate narrows the box by 6 and makes
            // it 6 taller; with the shifts below, (0,0,100,20) ends as (6,-1,94,26).
            bounds.Inflate(-3, 3);

            // NoPrefix makes an ampersand in the caption show as itself instead of marking a
            // mnemonic.
            TextFormatFlags flags = this.TextFormat | TextFormatFlags.NoPrefix;

            bounds.X += 3;
            bounds.Y += 2;
            TextRenderer.DrawText(graphics, text, font, bounds, focused ? Color.Black : Color.Black, flags);
        }

        /// <summary>
        /// The empty body means this renderer paints no client background at all.
        /// </summary>
        protected override void DrawControlClientBackground(Graphics graphics, Rectangle bounds, Color backColor)
        {
        }

        protected override void DrawDockContainerBackground(Graphics graphics, DockContainer container, Rectangle bounds)
        {
            // Returns early for zero or negative sizes, which can occur while a container is
            // collapsed.
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }

            using (Brush brush = new SolidBrush(Background))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }

        protected override Rectangle AdjustDockControlClientBounds(ControlLayoutSystem layoutSystem, DockControl control, Rectangle clientBounds)
        {
            // Starts from the base layout, then narrows it by 2 pixels on each side; when the
            // layout system holds exactly one control it also takes 2 pixels off the height, so
            // 200x100 becomes 196x98.
            Rectangle r = base.AdjustDockControlClientBounds(layoutSystem, control, clientBounds);
            r.X += 2;
            r.Width -= 4;
            if (layoutSystem.Controls.Count == 1)
                r.Height -= 2;
            return r;
        }

        /// <summary>
        /// Assumes that colors has at least as many entries as positions, because each index in
        /// positions is read from both arrays.
        /// </summary>
        private ColorBlend BlendColor(float[] positions, Color[] colors)
        {
            ColorBlend result = new ColorBlend(positions.Length);
            for (int i = 0; i < positions.Length; i++)
            {
                result.Positions[i] = positions[i];
                result.Colors[i] = colors[i];
            }

            return result;
        }

        private LinearGradientBrush CreateBrush(Rectangle rect, ColorBlend blend, LinearGradientMode mode)
        {
            // The black and white end colors are only placeholders that InterpolationColors
            // replaces; GDI+ expects the blend positions to start at 0 and end at 1, which every
            // blend built here does.
            LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Black, Color.White, mode);

            brush.InterpolationColors = blend;

            return brush;
        }

        Dictionary<int, DockContainer> _containers = new Dictionary<int, DockContainer>();
    }
}
