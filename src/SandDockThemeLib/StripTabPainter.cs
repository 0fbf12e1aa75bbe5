/*
 * Paints a single tab of a tab strip onto a Graphics surface: a background fill, a chamfered
 * outline for selected tabs, an optional icon and left-aligned text. DrawUnselectStripTab wraps
 * DrawStripTab, supplying a vertical gradient brush that it creates and disposes. DrawStripTab
 * shrinks its local copy of the layout rectangle as it goes, so the icon check has to run before
 * the text check.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


using TD.SandDock;
namespace SandDockThemeLib
{
    class StripTabPainter
    {
        public static void Draw(Graphics g, Rectangle rect, DockSide dock, Image img, string txt, Font font, Brush brush, 
            Brush brush2,Color clr, bool yes)
        {
        }

        public static void DrawStripTab(Graphics graph, Rectangle rect, Image img, string txt, Font font, Brush brush, 
            Color clr, Color borderClr, DrawItemState itemState, TextFormatFlags txtFlag,bool focused)
        {
            Rectangle rect1 = rect;
            
            // The fill leaves a one-pixel gap at each side and at the bottom, so a 40x20 tab fills
            // 38x19 starting one pixel in.
            rect1.Inflate(-1, 0);
            rect1.Height -= 1;
            
            graph.FillRectangle(brush, rect1);

            if ((itemState & DrawItemState.Selected) == DrawItemState.Selected)
            {
                Point[] ptArray;


                // The six points trace the left edge, a chamfered bottom-left corner, the bottom
                // edge, a chamfered bottom-right corner and the right edge, leaving the top edge
                // undrawn.
                ptArray = new Point[6];
                ptArray[0] = new Point(rect.Left, rect.Top);
                ptArray[1] = new Point(rect.Left, rect.Bottom - 3);
                ptArray[2] = new Point(rect.Left + 2, rect.Bottom - 1);
                ptArray[3] = new Point(rect.Right - 3, rect.Bottom - 1);
                ptArray[4] = new Point(rect.Right - 1, rect.Bottom - 3);
                ptArray[5] = new Point(rect.Right - 1, rect.Top);


                using (Pen borderPen = new Pen(borderClr))
                {
                    graph.DrawLines(borderPen, ptArray);
                }

                // This is the same path moved one pixel inward, which makes the side and bottom
                // borders two pixels thick.
                ptArray[0] = new Point(rect.Left+1, rect.Top);
                ptArray[1] = new Point(rect.Left+1, rect.Bottom - 3);
                ptArray[2] = new Point(rect.Left + 2, rect.Bottom - 2);
                ptArray[3] = new Point(rect.Right - 3, rect.Bottom - 2);
                ptArray[4] = new Point(rect.Right - 2, rect.Bottom - 3);
                ptArray[5] = new Point(rect.Right - 2, rect.Top);

                using (Pen borderPen = new Pen(borderClr))
                {
                    graph.DrawLines(borderPen, ptArray);
                }


                // Focused selected tabs get short diagonal strokes across both bottom corners in a
                // fixed amber colour.
                if (focused == true)
                {
                    using (Pen wirteEdgePen = new Pen(Color.FromArgb(207, 161, 32)))
                    {

                        graph.DrawLine(wirteEdgePen, rect.Left, rect.Bottom - 2, rect.Left + 1, rect.Bottom - 1);
                        graph.DrawLine(wirteEdgePen, rect.Right - 2, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 2);
                    }
                }
            }

            // if we have room for icon, draw it
            if (rect.Width >= 24)
            {
                // The image is drawn at its own size rather than scaled, and the next 20 pixels
                // are then reserved for it.
                graph.DrawImage(img, new Rectangle(rect.X + 3, rect.Y + 2, img.Width, img.Height));
                rect.X += 20;
                rect.Width -= 20;
            }
            // For example, a width of 30 passes the icon check and drops to 10, then to 8, so no
            // text is drawn. A width of 31 ends at 9 and does get text.
            rect.Width -= 2;

            // if we have room for text, draw it
            if (rect.Width > 8)
            {
                rect.X += 3;
                rect.Y -= 1;
                // Clearing HorizontalCenter keeps the text left-aligned beside the icon, whatever
                // flags the caller passed.
                txtFlag &= ~TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(graph, txt, font, rect, clr, txtFlag);
            }


        }

        public static void DrawUnselectStripTab(Graphics graph, Rectangle rect, Image img, string txt, Font font, 
            Color clr1, Color clr2,Color clr3,Color clr4, DrawItemState itemState, TextFormatFlags txtFlag)
        {

            // The gradient runs top to bottom across rect, and clr3 and clr4 are passed on as the
            // text and border colours.
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, clr1, clr2, LinearGradientMode.Vertical))
            {

                // Passing false means the focus corners are never drawn here, but the selection
                // border still depends on itemState.
                DrawStripTab(graph, rect, img, txt, font, brush, clr3, clr4, itemState, txtFlag,false);
              
            }
        }

    }
}
