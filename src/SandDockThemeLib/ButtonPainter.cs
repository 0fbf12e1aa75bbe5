/*
 * Static helpers that draw small button glyphs (a close cross, a down arrow, left and right
 * triangles and a pin) centred in a given rectangle. Each glyph is placed by fixed pixel offsets
 * from the rectangle's integer centre, so only the down arrow grows with the rectangle. The
 * line-drawn glyphs use a pen the caller owns, while the triangles build and dispose their own
 * brush or pen from a colour.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SandDockThemeLib
{
    class ButtonPainter
    {
        /// <summary>
        /// Each diagonal of the cross is drawn as three parallel one-pixel lines, the main one plus
        /// one shifted up and one shifted left, giving a stroke about three pixels thick; for a
        /// 16x16 rect at the origin the centre is (7, 8) and the main diagonal runs from (4, 5) to
        /// (11, 12).
        /// </summary>
        public static void DrawCloseButton(Graphics graph, Rectangle rect, Pen pen)
        {
            // The extra -1 shifts the cross one pixel left of the true centre.
            int centerLeft = rect.Left + rect.Width / 2 - 1;
            int centerTop = rect.Top + rect.Height / 2;
            graph.DrawLine(pen, centerLeft - 3, centerTop - 3, centerLeft + 4, centerTop + 4);
            graph.DrawLine(pen, centerLeft - 2, centerTop - 3, centerLeft + 4, centerTop + 3);
            graph.DrawLine(pen, centerLeft - 3, centerTop - 2, centerLeft + 3, centerTop + 4);

            graph.DrawLine(pen, centerLeft + 4, centerTop - 3, centerLeft - 3, centerTop + 4);
            graph.DrawLine(pen, centerLeft + 3, centerTop - 3, centerLeft - 3, centerTop + 3);
            graph.DrawLine(pen, centerLeft + 4, centerTop - 2, centerLeft - 2, centerTop + 4);
        }

        public static void DrawDownArrow(Graphics graph, Rectangle rect, Pen pen)
        {
            // Draws Width/4 horizontal rows from the centre downward, each two pixels narrower
            // than the last; for Width 16, j is 4, the first row has w 6 starting at centre-3, the
            // last has w 0 at row centre+3, and a width under 4 draws nothing.
            for (int i = 1, j = rect.Width / 4; i <= j; i++)
            {
                int w = (j - i) * 2;
                int x = rect.Left + rect.Width / 2 - (j - i);
                int y = rect.Top + rect.Height / 2 + (i - 1);
                graph.DrawLine(pen, x, y, x + w + 1, y);
            }
        }

        public static void DrawLeftArrow(Graphics graph, Rectangle rect, Color clr, bool fill)
        {
            int centerLeft = rect.Left + rect.Width / 2;
            int centerTop = rect.Top + rect.Height / 2;

            // The triangle points left: its tip is at centre-2 and its back edge at centre+2,
            // spanning from centreTop-5 to centreTop+3.
            Point[] pnts = new Point[3];
            pnts[0] = new Point(centerLeft + 2, centerTop - 5);
            pnts[1] = new Point(centerLeft - 2, centerTop - 1);
            pnts[2] = new Point(centerLeft + 2, centerTop + 3);

            DrawPolygon(graph, pnts, clr, fill);
        }

        public static void DrawRightArrow(Graphics graph, Rectangle rect, Color clr, bool fill)
        {
            int centerLeft = rect.Left + rect.Width / 2;
            int centerTop = rect.Top + rect.Height / 2;

            // Mirror of the left arrow, with the tip at centre+2 and the back edge at centre-2.
            Point[] pnts = new Point[3];
            pnts[0] = new Point(centerLeft - 2, centerTop - 5);
            pnts[1] = new Point(centerLeft + 2, centerTop - 1);
            pnts[2] = new Point(centerLeft - 2, centerTop + 3);

            DrawPolygon(graph, pnts, clr, fill);
        }

        /// <summary>
        /// Creates the brush or pen per call and disposes it at once, so fill chooses a solid
        /// triangle or a one-pixel outline.
        /// </summary>
        private static void DrawPolygon(Graphics graph, Point[] pnts, Color clr, bool fill)
        {
            if (fill)
            {
                using (SolidBrush brush = new SolidBrush(clr))
                {
                    graph.FillPolygon(brush, pnts);
                }
            }
            else
            {
                using (Pen pen = new Pen(clr))
                {
                    graph.DrawPolygon(pen, pnts);
                }
            }
        }

        public static void DrawPin(Graphics graph, Rectangle rect, Pen pen, bool isHide)
        {
            int centerLeft = rect.Left + rect.Width / 2;
            int centerTop = rect.Top + rect.Height / 2;
            // The hidden form returns early, so the two pin shapes are never drawn together.
            if (isHide)
            {
                // Hidden form lies on its side: a short stroke to the left, a vertical bar at
                // centre-2, and a box out to centre+4 closed by the last line.
                graph.DrawLine(pen, centerLeft - 5, centerTop, centerLeft - 2, centerTop);
                graph.DrawLine(pen, centerLeft - 2, centerTop - 3, centerLeft - 2, centerTop + 3);

                graph.DrawLine(pen, centerLeft - 2, centerTop - 2, centerLeft + 4, centerTop - 2);
                graph.DrawLine(pen, centerLeft - 2, centerTop + 1, centerLeft + 4, centerTop + 1);
                graph.DrawLine(pen, centerLeft - 2, centerTop + 2, centerLeft + 4, centerTop + 2);

                graph.DrawLine(pen, centerLeft + 4, centerTop - 2, centerLeft + 4, centerTop + 2);
                return;
            }
            // Upright form: a box spanning centre-2 to centre+2 across and centreTop-3 to
            // centreTop+2 down, with a base line and a needle dropping from centreTop+2 to
            // centreTop+5.
            graph.DrawLine(pen, centerLeft - 3, centerTop + 2, centerLeft + 3, centerTop + 2);
            graph.DrawLine(pen, centerLeft - 2, centerTop - 3, centerLeft - 2, centerTop + 2);
            graph.DrawLine(pen, centerLeft - 2, centerTop - 3, centerLeft + 2, centerTop - 3);
            graph.DrawLine(pen, centerLeft + 1, centerTop - 3, centerLeft + 1, centerTop + 2);
            graph.DrawLine(pen, centerLeft + 2, centerTop - 3, centerLeft + 2, centerTop + 2);
            graph.DrawLine(pen, centerLeft, centerTop + 2, centerLeft, centerTop + 5);
        }
    }
}
