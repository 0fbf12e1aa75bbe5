/*
 * Extends the SandDock Office 2007 renderer into a dark grey theme. The constructor assigns
 * colours and gradient blends to inherited properties, and the overrides read them back at paint
 * time, so changing a value there changes every later paint. The tab strip background is filled
 * flat and edged with border lines, title text gets a one-pixel drop shadow, and tabs are handed
 * to StripTabPainter with a vertical gradient brush for the selected one. BlendColor and
 * CreateBrush turn parallel position and colour arrays into a ColorBlend and then into a brush.
 */
using System.CodeDom.Compiler;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TD.SandDock;

namespace SandDockThemeLib
{
    public class EdiusStyleRenderer : TD.SandDock.Rendering.Office2007Renderer
    {
        public EdiusStyleRenderer()
            : base()
        {

            ColorScheme = TD.SandDock.Rendering.Office2007ColorScheme.Blue;
            Background = Color.FromArgb(103, 103, 105);
            DockedWindowOuterBorder = Color.FromArgb(73, 73, 73);
            DockedWindowInnerBorder = Color.FromArgb(103, 103, 105);
            // クラシックモードのタイトルバーカラーを設定
            Color[] cate_inactive = new Color[] { 
				Color.FromArgb(103, 103, 105), 
				Color.FromArgb(103, 103, 105), 
				Color.FromArgb(103, 103, 105),
				Color.FromArgb(103, 103, 105)
			};
            // All four stops share one colour, so the inactive title bar paints as a flat fill
            // despite using a blend.
            InactiveTitleBarBackground = BlendColor(
                    new float[] { 0.0f, 0.25f, 0.75f, 1.0f }, cate_inactive);

            // The stops at 0.0, 0.7, 0.7, 1.0 repeat 0.7, so the active gradient changes colour
            // abruptly at 70% of its length instead of blending across it.
            Color[] cate_active = new Color[] { 
                ColorTranslator.FromHtml("#FFFCDA"), 
                ColorTranslator.FromHtml("#FFE790"), 
                ColorTranslator.FromHtml("#FFD74C"),
                ColorTranslator.FromHtml("#FFD346"), 
            };

            // クラシックモードのタイトルバーカラーを設定
            ActiveTitleBarBackground = BlendColor(
                new float[] { 0.0f, 0.7f, 0.7f, 1.0f }, cate_active);
            
            TabStripOuterBorder = Color.FromArgb(73, 73, 73);
            TabStripInnerBorder = Color.FromArgb(73, 73, 73);
            Color[] cate_SelectedTab = new Color[] { 
				Color.FromArgb(73, 73, 73), 
				Color.FromArgb(73, 73, 73), 
				Color.FromArgb(73, 73, 73),
				Color.FromArgb(73, 73, 73)
			};
            // Like the inactive title bar, all four stops are equal, giving a flat selected-tab
            // fill.
            TabStripSelectedTabBackground = BlendColor(
                    new float[] { 0.0f, 0.3f, 0.3f, 1.0f }, cate_SelectedTab);
            Color[] cate_SelectedTabBorder = new Color[] { 
                ColorTranslator.FromHtml("#E1EAF6"), 
                ColorTranslator.FromHtml("#CDFBFF"),
                ColorTranslator.FromHtml("#D0FBFF"), 
                ColorTranslator.FromHtml("#F4F9FF"), 
            };
            TabStripSelectedTabBorder = BlendColor(
                    new float[] { 0.0f, 0.3f, 0.7f, 1.0f }, cate_SelectedTabBorder);

            // Light grey text for unselected tabs, read in DrawTabStripTab.
            TabStripNormalTabForeground = Color.FromArgb(220, 220, 220);
        }

        /// <summary>
        /// The background is filled first so the three border rows drawn afterwards stay visible on
        /// top of it.
        /// </summary>
        protected override void DrawTabStripBackground(Control container, Control control, Graphics graphics, Rectangle bounds, int selectedTabOffset)
        {
            // ストリップの背景を描画
            using (SolidBrush backgroundBrush = new SolidBrush(this.Background))
                graphics.FillRectangle(backgroundBrush, bounds);

            using (Pen innerBorderPen = new Pen(this.TabStripInnerBorder))
            {
                // The top two rows use the inner border colour and the third row the outer border
                // colour; the right end stops at Right - 1 to stay inside bounds.
                graphics.DrawLine(innerBorderPen, bounds.X, bounds.Top, bounds.Right - 1, bounds.Top);
                graphics.DrawLine(innerBorderPen, bounds.X, bounds.Top + 1, bounds.Right - 1, bounds.Top + 1);
            }
            using (Pen outerBorderPen = new Pen(this.TabStripOuterBorder))
            {
                graphics.DrawLine(outerBorderPen, bounds.X, bounds.Top + 2, bounds.Right - 1, bounds.Top + 2);
            }
        }

        protected override void DrawTitleBarText(Graphics graphics, Rectangle bounds, bool focused, string text, Font font)
        {
            // Inflate shrinks each side by 3 and the following shift moves X another 3 without
            // changing Width; for X 0 and Width 100 this gives X 6 and Width 94, so the text
            // starts six pixels in while the right edge stays at 100.
            bounds.Inflate(-3, 0);
            // タイトルバーのテキストを描画
            TextFormatFlags textFormat = this.TextFormat | TextFormatFlags.NoPrefix;
			bounds.X += 3;
			// The shadow is drawn first, one pixel down and right, so the main text covers it;
			// focused titles get black text over a light shadow, unfocused ones near-white text
			// over a black shadow.
			Rectangle shadowBounds = bounds;
			shadowBounds.Offset(1, 1);
            TextRenderer.DrawText(graphics, text, font, shadowBounds,
                (focused ? Color.FromArgb(200, 200, 200) : Color.Black), textFormat);
			TextRenderer.DrawText(graphics, text, font, bounds,
				(focused ? Color.Black : Color.FromArgb(235, 235, 235)), textFormat);
        }
		protected override void DrawTabStripTab(Graphics graphics, Rectangle bounds, System.Drawing.Image image, string text, Font font, Color backColor, Color foreColor, DrawItemState state, bool drawSeparator)
        {
			// The top two rows of each tab's bounds are left unpainted.
			bounds.Y += 2;
			bounds.Height -= 2;
            // ストリップのタブを描画
            if ((state & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The gradient brush is created per selected tab and disposed once StripTabPainter
                // returns.
                using (var backBrush = CreateBrush(
                    bounds, this.TabStripSelectedTabBackground,
                    LinearGradientMode.Vertical))
                {
                    StripTabPainter.DrawStripTab(graphics, bounds, image, text, font, backBrush, Color.White, TabStripOuterBorder, state, this.TextFormat, false);
                }
            }
            else
            {
				StripTabPainter.DrawUnselectStripTab(
					graphics, bounds, image, text, font, Color.FromArgb(90, 90, 90),
					Color.FromArgb(90, 90, 90), this.TabStripNormalTabForeground,
					this.TabStripOuterBorder, state, this.TextFormat);

            }
        }

        /// <summary>
        /// The blend size follows positions.Length, so colors must have at least that many entries
        /// or indexing throws.
        /// </summary>
        private ColorBlend BlendColor(float[] positions, Color[] colors)
        {
            ColorBlend blend = new ColorBlend(positions.Length);
            for (int i = 0; i < positions.Length; i++)
            {
                blend.Positions[i] = positions[i];
                blend.Colors[i] = colors[i];
            }
            return blend;
        }

        private LinearGradientBrush CreateBrush(Rectangle rect,
            ColorBlend blend, LinearGradientMode mode)
        {
            // Setting InterpolationColors makes the blend, not the two endpoint colours, decide
            // the brush's colours; the caller owns and must dispose the returned brush.
            LinearGradientBrush brush = new LinearGradientBrush(rect,
                Color.Black, Color.White, mode);
            brush.InterpolationColors = blend;
            return brush;
        }
    }
}
