/*
 * Draws the two ends of a slanted tab shape, in gray or in an amber outline, by painting fixed
 * rows of single-colour horizontal runs onto a Graphics. The constructor fixes the target Graphics
 * and bounds. Each public Draw method then sets the shared offset fields (_txtWidth, _topPadding,
 * _leftPadding) and issues its rows through DrawHLine, which reads those fields to place every
 * run. A row's y and its x positions are relative to the bounds origin plus those offsets, and
 * many x positions are derived from _txtWidth, so the slanted edge follows the requested width.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SandDockThemeLib
{
    /// <summary>
    /// Holds one drawing surface and rectangle across several Draw calls. The offset fields are
    /// overwritten by each drawing call, so calls on one instance do not interfere as long as each
    /// call finishes before the next starts.
    /// </summary>
    class TitleBarPainter
    {
        /// <summary>
        /// Target surface for every run. It is set once by the constructor and used by DrawHLine
        /// for all drawing.
        /// </summary>
        Graphics _graph;
        /// <summary>
        /// Reference rectangle. Its X and Y are the origin for all runs, and the right-hand methods
        /// also use its Width to right-align their piece.
        /// </summary>
        Rectangle _bounds;
        /// <summary>
        /// Width term used by the current Draw call to position runs. DrawHotLeft stores its
        /// argument minus 11 here, not the raw argument.
        /// </summary>
        int _txtWidth;
        /// <summary>
        /// Vertical offset added to every run's y by DrawHLine, in addition to the bounds Y.
        /// </summary>
        int _topPadding;
        /// <summary>
        /// Horizontal offset added to every run's x by DrawHLine. The left methods take it from the
        /// caller, and the right methods compute it from the bounds width.
        /// </summary>
        int _leftPadding;
        /// <summary>
        /// Only stores the surface and rectangle and draws nothing. The offset fields stay at zero
        /// until a Draw method sets them.
        /// </summary>
        public TitleBarPainter(Graphics graphics, Rectangle bounds)
        {
            _graph = graphics;
            _bounds = bounds;
        }
        /// <summary>
        /// Paints 17 rows (y 0 to 16) of gray. Column 0 and column 1 form the left border, a long
        /// run starting at column 2 fills the row, and a few shaded pixels after it form the right
        /// edge. That edge moves one column further right on most rows, from about txtWidth at the
        /// top to txtWidth + 16 at the bottom, which gives the piece its slant.
        /// </summary>
        public void DrawLeftPart(int txtWidth, int topPadding, int leftPadding)
        {
            // Widths below 10 draw nothing and leave the offset fields unchanged. The fill lengths
            // subtract up to 5 from txtWidth (for example txtWidth - 5 on row 0), and the guard
            // keeps those lengths from going negative.
            if (txtWidth < 10) return;
            // The offsets are stored before any DrawHLine call because DrawHLine reads them from
            // the fields, not from parameters.
            _txtWidth = txtWidth;
            _topPadding = topPadding;
            _leftPadding = leftPadding;

            // Row 0 is the top edge. For example, with txtWidth 40 the fill below starts at column
            // 3 with width 35, so DrawHLine ends it at 3 + 35 + 1 = 39. The following single
            // pixels at 39 and 40 then close the row.
            DrawHLine(Color.FromArgb(113, 113, 113), 0, 2, 0);
            DrawHLine(Color.FromArgb(156, 156, 156), 0, 3, _txtWidth - 5);
            DrawHLine(Color.FromArgb(131, 131, 131), 0, _txtWidth - 1, 0);
            DrawHLine(Color.FromArgb(117, 117, 117), 0, _txtWidth, 0);

            // Row 1 starts one column further left than row 0, and from here the light right-edge
            // pixels run out to txtWidth + 3.
            DrawHLine(Color.FromArgb(165, 165, 165), 1, 1, 0);
            DrawHLine(Color.FromArgb(207, 207, 207), 1, 2, 0);
            DrawHLine(Color.FromArgb(203, 203, 203), 1, 3, _txtWidth - 5);
            DrawHLine(Color.FromArgb(204, 204, 204), 1, _txtWidth - 1, 0);
            DrawHLine(Color.FromArgb(207, 207, 207), 1, _txtWidth, 0);
            DrawHLine(Color.FromArgb(214, 214, 214), 1, _txtWidth + 1, 0);
            DrawHLine(Color.FromArgb(181, 181, 181), 1, _txtWidth + 2, 0);
            DrawHLine(Color.FromArgb(126, 126, 126), 1, _txtWidth + 3, 0);

            // From row 2 down, column 0 holds the outer border and column 1 an inner light pixel,
            // with the fill beginning at column 2.
            DrawHLine(Color.FromArgb(120, 120, 120), 2, 0, 0);
            DrawHLine(Color.FromArgb(205, 205, 205), 2, 1, 0);
            DrawHLine(Color.FromArgb(192, 192, 192), 2, 2, _txtWidth - 1);
            DrawHLine(Color.FromArgb(200, 200, 200), 2, _txtWidth + 2, 0);
            DrawHLine(Color.FromArgb(205, 205, 205), 2, _txtWidth + 3, 0);
            DrawHLine(Color.FromArgb(183, 183, 183), 2, _txtWidth + 4, 0);
            DrawHLine(Color.FromArgb(114, 114, 114), 2, _txtWidth + 5, 0);

            DrawHLine(Color.FromArgb(156, 156, 156), 3, 0, 0);
            DrawHLine(Color.FromArgb(202, 202, 202), 3, 1, 0);
            DrawHLine(Color.FromArgb(190, 190, 190), 3, 2, _txtWidth + 1);
            DrawHLine(Color.FromArgb(196, 196, 196), 3, _txtWidth + 4, 0);
            DrawHLine(Color.FromArgb(198, 198, 198), 3, _txtWidth + 5, 0);
            DrawHLine(Color.FromArgb(130, 130, 130), 3, _txtWidth + 6, 0);

            DrawHLine(Color.FromArgb(157, 157, 157), 4, 0, 0);
            DrawHLine(Color.FromArgb(201, 201, 201), 4, 1, 0);
            DrawHLine(Color.FromArgb(188, 188, 188), 4, 2, _txtWidth + 2);
            DrawHLine(Color.FromArgb(192, 192, 192), 4, _txtWidth + 5, 0);
            DrawHLine(Color.FromArgb(201, 201, 201), 4, _txtWidth + 6, 0);
            DrawHLine(Color.FromArgb(132, 132, 132), 4, _txtWidth + 7, 0);

            DrawHLine(Color.FromArgb(157, 157, 157), 5, 0, 0);
            DrawHLine(Color.FromArgb(200, 200, 200), 5, 1, 0);
            DrawHLine(Color.FromArgb(186, 186, 186), 5, 2, _txtWidth + 3);
            DrawHLine(Color.FromArgb(187, 187, 187), 5, _txtWidth + 6, 0);
            DrawHLine(Color.FromArgb(201, 201, 201), 5, _txtWidth + 7, 0);
            DrawHLine(Color.FromArgb(134, 134, 134), 5, _txtWidth + 8, 0);

            DrawHLine(Color.FromArgb(157, 157, 157), 6, 0, 0);
            DrawHLine(Color.FromArgb(199, 199, 199), 6, 1, 0);
            DrawHLine(Color.FromArgb(185, 185, 185), 6, 2, _txtWidth + 4);
            DrawHLine(Color.FromArgb(188, 188, 188), 6, _txtWidth + 7, 0);
            DrawHLine(Color.FromArgb(203, 203, 203), 6, _txtWidth + 8, 0);
            DrawHLine(Color.FromArgb(127, 127, 127), 6, _txtWidth + 9, 0);

            DrawHLine(Color.FromArgb(157, 157, 157), 7, 0, 0);
            DrawHLine(Color.FromArgb(198, 198, 198), 7, 1, 0);
            DrawHLine(Color.FromArgb(183, 183, 183), 7, 2, _txtWidth + 5);
            // Row 7 ends at txtWidth + 8 without the darker outermost pixel that the neighbouring
            // rows draw.
            DrawHLine(Color.FromArgb(191, 191, 191), 7, _txtWidth + 8, 0);

            DrawHLine(Color.FromArgb(158, 158, 158), 8, 0, 0);
            DrawHLine(Color.FromArgb(197, 197, 197), 8, 1, 0);
            DrawHLine(Color.FromArgb(181, 181, 181), 8, 2, _txtWidth + 6);
            DrawHLine(Color.FromArgb(199, 199, 199), 8, _txtWidth + 9, 0);
            DrawHLine(Color.FromArgb(159, 159, 159), 8, _txtWidth + 10, 0);

            DrawHLine(Color.FromArgb(158, 158, 158), 9, 0, 0);
            DrawHLine(Color.FromArgb(196, 196, 196), 9, 1, 0);
            DrawHLine(Color.FromArgb(179, 179, 179), 9, 2, _txtWidth + 6);
            DrawHLine(Color.FromArgb(182, 182, 182), 9, _txtWidth + 9, 0);
            DrawHLine(Color.FromArgb(203, 203, 203), 9, _txtWidth + 10, 0);
            DrawHLine(Color.FromArgb(134, 134, 134), 9, _txtWidth + 11, 0);

            DrawHLine(Color.FromArgb(158, 158, 158), 10, 0, 0);
            DrawHLine(Color.FromArgb(196, 196, 196), 10, 1, 0);
            DrawHLine(Color.FromArgb(178, 178, 178), 10, 2, _txtWidth + 7);
            DrawHLine(Color.FromArgb(190, 190, 190), 10, _txtWidth + 10, 0);
            DrawHLine(Color.FromArgb(186, 186, 186), 10, _txtWidth + 11, 0);

            DrawHLine(Color.FromArgb(159, 159, 159), 11, 0, 0);
            DrawHLine(Color.FromArgb(195, 195, 195), 11, 1, 0);
            // On rows 11 and 12 the fill is split into several runs of slightly different shades
            // around txtWidth. The extents still join up: with txtWidth 40, row 11 covers 2 to 38,
            // 39 to 47 and 47 to 51.
            DrawHLine(Color.FromArgb(176, 176, 176), 11, 2, _txtWidth - 4);
            DrawHLine(Color.FromArgb(174, 174, 174), 11, _txtWidth - 1, 7);
            DrawHLine(Color.FromArgb(176, 176, 176), 11, _txtWidth + 7, 3);
            DrawHLine(Color.FromArgb(202, 202, 202), 11, _txtWidth + 11, 0);
            DrawHLine(Color.FromArgb(152, 152, 152), 11, _txtWidth + 12, 0);

            DrawHLine(Color.FromArgb(159, 159, 159), 12, 0, 0);
            DrawHLine(Color.FromArgb(194, 194, 194), 12, 1, 0);
            DrawHLine(Color.FromArgb(174, 174, 174), 12, 2, _txtWidth - 4);
            DrawHLine(Color.FromArgb(172, 172, 172), 12, _txtWidth - 1, 0);
            DrawHLine(Color.FromArgb(170, 170, 170), 12, _txtWidth, 1);
            DrawHLine(Color.FromArgb(172, 172, 172), 12, _txtWidth + 2, 0);
            DrawHLine(Color.FromArgb(174, 174, 174), 12, _txtWidth + 3, 7);
            DrawHLine(Color.FromArgb(180, 180, 180), 12, _txtWidth + 11, 0);
            DrawHLine(Color.FromArgb(200, 200, 200), 12, _txtWidth + 12, 0);
            DrawHLine(Color.FromArgb(139, 139, 139), 12, _txtWidth + 13, 0);

            DrawHLine(Color.FromArgb(159, 159, 159), 13, 0, 0);
            DrawHLine(Color.FromArgb(193, 193, 193), 13, 1, 0);
            DrawHLine(Color.FromArgb(172, 172, 172), 13, 2, _txtWidth + 9);
            DrawHLine(Color.FromArgb(184, 184, 184), 13, _txtWidth + 12, 0);
            DrawHLine(Color.FromArgb(192, 192, 192), 13, _txtWidth + 13, 0);

            DrawHLine(Color.FromArgb(160, 160, 160), 14, 0, 0);
            DrawHLine(Color.FromArgb(192, 192, 192), 14, 1, 0);
            DrawHLine(Color.FromArgb(171, 171, 171), 14, 2, _txtWidth + 10);
            // A width of 1 here spans txtWidth + 13 to txtWidth + 15. Row 15 then continues the
            // edge one column further out.
            DrawHLine(Color.FromArgb(189, 189, 189), 14, _txtWidth + 13, 1);

            DrawHLine(Color.FromArgb(173, 173, 173), 15, 0, 0);
            DrawHLine(Color.FromArgb(187, 187, 187), 15, 1, 0);
            DrawHLine(Color.FromArgb(169, 169, 169), 15, 2, _txtWidth + 11);
            DrawHLine(Color.FromArgb(184, 184, 184), 15, _txtWidth + 14, 0);
            DrawHLine(Color.FromArgb(196, 196, 196), 15, _txtWidth + 15, 0);

            // Row 16 is the bottom row. Its column 0 is light rather than the darker border tone
            // used on the rows above, and its fill reaches txtWidth + 12 + 2 + 1 = txtWidth + 15.
            DrawHLine(Color.FromArgb(207, 207, 207), 16, 0, 0);
            DrawHLine(Color.FromArgb(169, 169, 169), 16, 1, 0);
            DrawHLine(Color.FromArgb(167, 167, 167), 16, 2, _txtWidth + 12);
            DrawHLine(Color.FromArgb(180, 180, 180), 16, _txtWidth + 15, 0);
            DrawHLine(Color.FromArgb(210, 210, 210), 16, _txtWidth + 16, 1);
        }
        /// <summary>
        /// Paints 18 rows (y 0 to 17) of a right-aligned gray piece that is width wide. A dark run
        /// from column 0 covers the area left of a slanted edge, which moves from about column 19
        /// on row 0 to column 2 on row 17. A few shaded pixels mark the edge, and a fill run
        /// extends to the right end. Rows 5, 6, 7, 9, 10 and 11 also place alternating two-tone
        /// runs just right of the edge.
        /// </summary>
        public void DrawRightPart(int width, int topPadding)
        {
            _txtWidth = width;
            _topPadding = topPadding;
            // Right-aligns the piece: with bounds.Width 200 and width 60, _leftPadding is 138. The
            // row 0 fill then starts at column 21 with width 60 - 21 = 39 and ends at 138 + 21 +
            // 39 + 1 = 199 past bounds.X, which is the last column inside the bounds.
            _leftPadding = _bounds.Width - width - 2;

            // Every row ends with a fill of the form (start, width - start), so it always ends at
            // column width + 1 relative to _leftPadding, whatever start the row uses. Unlike the
            // left methods, there is no minimum-width check.
            DrawHLine(Color.FromArgb(101, 101, 101), 0, 0, 18);
            DrawHLine(Color.FromArgb(126, 126, 126), 0, 19, 0);
            DrawHLine(Color.FromArgb(128, 128, 128), 0, 20, 0);
            DrawHLine(Color.FromArgb(155, 155, 155), 0, 21, _txtWidth - 21);

            DrawHLine(Color.FromArgb(103, 103, 103), 1, 0, 14);
            DrawHLine(Color.FromArgb(117, 117, 117), 1, 15, 0);
            DrawHLine(Color.FromArgb(165, 165, 165), 1, 16, 0);
            DrawHLine(Color.FromArgb(210, 210, 210), 1, 17, 0);
            DrawHLine(Color.FromArgb(214, 214, 214), 1, 18, 0);
            DrawHLine(Color.FromArgb(204, 204, 204), 1, 19, 1);
            DrawHLine(Color.FromArgb(203, 203, 203), 1, 21, _txtWidth - 21);

            DrawHLine(Color.FromArgb(106, 106, 106), 2, 0, 12);
            DrawHLine(Color.FromArgb(116, 116, 116), 2, 13, 0);
            DrawHLine(Color.FromArgb(181, 181, 181), 2, 14, 0);
            DrawHLine(Color.FromArgb(207, 207, 207), 2, 15, 0);
            DrawHLine(Color.FromArgb(200, 200, 200), 2, 16, 0);
            DrawHLine(Color.FromArgb(193, 193, 193), 2, 17, 0);
            DrawHLine(Color.FromArgb(192, 192, 192), 2, 18, _txtWidth - 18);

            DrawHLine(Color.FromArgb(108, 108, 108), 3, 0, 11);
            DrawHLine(Color.FromArgb(143, 143, 143), 3, 12, 0);
            DrawHLine(Color.FromArgb(205, 205, 205), 3, 13, 0);
            DrawHLine(Color.FromArgb(198, 198, 198), 3, 14, 0);
            DrawHLine(Color.FromArgb(190, 190, 190), 3, 15, _txtWidth - 15);

            DrawHLine(Color.FromArgb(111, 111, 111), 4, 0, 10);
            DrawHLine(Color.FromArgb(171, 171, 171), 4, 11, 0);
            DrawHLine(Color.FromArgb(201, 201, 201), 4, 12, 0);
            DrawHLine(Color.FromArgb(189, 189, 189), 4, 13, 0);
            DrawHLine(Color.FromArgb(188, 188, 188), 4, 14, _txtWidth - 14);

            DrawHLine(Color.FromArgb(113, 113, 113), 5, 0, 8);
            DrawHLine(Color.FromArgb(116, 116, 116), 5, 9, 0);
            DrawHLine(Color.FromArgb(182, 182, 182), 5, 10, 0);
            DrawHLine(Color.FromArgb(195, 195, 195), 5, 11, 0);
            // Runs of width 1 cover two columns each, so from column 12 this row steps through
            // tones 187, 140, 187 and 140 in two-column steps before its fill resumes at column
            // 20.
            DrawHLine(Color.FromArgb(187, 187, 187), 5, 12, 1);
            DrawHLine(Color.FromArgb(140, 140, 140), 5, 14, 1);
            DrawHLine(Color.FromArgb(187, 187, 187), 5, 16, 1);
            DrawHLine(Color.FromArgb(140, 140, 140), 5, 18, 1);
            DrawHLine(Color.FromArgb(187, 187, 187), 5, 20, _txtWidth - 20);

            DrawHLine(Color.FromArgb(116, 116, 116), 6, 0, 8);
            DrawHLine(Color.FromArgb(182, 182, 182), 6, 9, 0);
            DrawHLine(Color.FromArgb(194, 194, 194), 6, 10, 0);
            // Row 6 repeats a three-tone sequence (139, 156, 220) at columns 14 to 16 and 18 to
            // 20, so the same pattern appears twice, offset by four columns.
            DrawHLine(Color.FromArgb(185, 185, 185), 6, 11, 2);
            DrawHLine(Color.FromArgb(139, 139, 139), 6, 14, 0);
            DrawHLine(Color.FromArgb(156, 156, 156), 6, 15, 0);
            DrawHLine(Color.FromArgb(220, 220, 220), 6, 16, 0);
            DrawHLine(Color.FromArgb(185, 185, 185), 6, 17, 0);
            DrawHLine(Color.FromArgb(139, 139, 139), 6, 18, 0);
            DrawHLine(Color.FromArgb(156, 156, 156), 6, 19, 0);
            DrawHLine(Color.FromArgb(220, 220, 220), 6, 20, 0);
            DrawHLine(Color.FromArgb(185, 185, 185), 6, 21, _txtWidth - 21);

            DrawHLine(Color.FromArgb(118, 118, 118), 7, 0, 7);
            DrawHLine(Color.FromArgb(145, 145, 145), 7, 8, 0);
            DrawHLine(Color.FromArgb(202, 202, 202), 7, 9, 0);
            DrawHLine(Color.FromArgb(184, 184, 184), 7, 10, 4);
            DrawHLine(Color.FromArgb(219, 219, 219), 7, 15, 1);
            DrawHLine(Color.FromArgb(184, 184, 184), 7, 17, 1);
            DrawHLine(Color.FromArgb(219, 219, 219), 7, 19, 1);
            DrawHLine(Color.FromArgb(184, 184, 184), 7, 21, _txtWidth - 21);

            DrawHLine(Color.FromArgb(121, 121, 121), 8, 0, 7);
            DrawHLine(Color.FromArgb(200, 200, 200), 8, 8, 0);
            DrawHLine(Color.FromArgb(188, 188, 188), 8, 9, 0);
            DrawHLine(Color.FromArgb(182, 182, 182), 8, 10, _txtWidth - 10);

            DrawHLine(Color.FromArgb(124, 124, 124), 9, 0, 6);
            DrawHLine(Color.FromArgb(152, 152, 152), 9, 7, 0);
            DrawHLine(Color.FromArgb(200, 200, 200), 9, 8, 0);
            DrawHLine(Color.FromArgb(180, 180, 180), 9, 9, 0);
            // Row 9 alternates two tones in two-column runs from column 10 to 15. Rows 10 and 11
            // below repeat the same idea, shifted left as the edge moves left.
            DrawHLine(Color.FromArgb(135, 135, 135), 9, 10, 1);
            DrawHLine(Color.FromArgb(180, 180, 180), 9, 12, 1);
            DrawHLine(Color.FromArgb(135, 135, 135), 9, 14, 1);
            DrawHLine(Color.FromArgb(180, 180, 180), 9, 16, _txtWidth - 16);

            DrawHLine(Color.FromArgb(126, 126, 126), 10, 0, 6);
            DrawHLine(Color.FromArgb(201, 201, 201), 10, 7, 0);
            DrawHLine(Color.FromArgb(184, 184, 184), 10, 8, 0);
            DrawHLine(Color.FromArgb(178, 178, 178), 10, 9, 0);
            DrawHLine(Color.FromArgb(133, 133, 133), 10, 10, 0);
            DrawHLine(Color.FromArgb(152, 152, 152), 10, 11, 0);
            DrawHLine(Color.FromArgb(216, 216, 216), 10, 12, 0);
            DrawHLine(Color.FromArgb(178, 178, 178), 10, 13, 0);
            DrawHLine(Color.FromArgb(133, 133, 133), 10, 14, 0);
            DrawHLine(Color.FromArgb(152, 152, 152), 10, 15, 0);
            DrawHLine(Color.FromArgb(216, 216, 216), 10, 16, 0);
            DrawHLine(Color.FromArgb(178, 178, 178), 10, 17, _txtWidth - 17);

            DrawHLine(Color.FromArgb(129, 129, 129), 11, 0, 5);
            DrawHLine(Color.FromArgb(156, 156, 156), 11, 6, 0);
            DrawHLine(Color.FromArgb(200, 200, 200), 11, 7, 0);
            DrawHLine(Color.FromArgb(177, 177, 177), 11, 8, 2);
            DrawHLine(Color.FromArgb(216, 216, 216), 11, 11, 1);
            DrawHLine(Color.FromArgb(177, 177, 177), 11, 13, 1);
            DrawHLine(Color.FromArgb(216, 216, 216), 11, 15, 1);
            DrawHLine(Color.FromArgb(177, 177, 177), 11, 17, _txtWidth - 17);

            DrawHLine(Color.FromArgb(131, 131, 131), 12, 0, 5);
            DrawHLine(Color.FromArgb(201, 201, 201), 12, 6, 0);
            DrawHLine(Color.FromArgb(182, 182, 182), 12, 7, 0);
            DrawHLine(Color.FromArgb(175, 175, 175), 12, 8, _txtWidth - 8);

            DrawHLine(Color.FromArgb(134, 134, 134), 13, 0, 4);
            DrawHLine(Color.FromArgb(159, 159, 159), 13, 5, 0);
            DrawHLine(Color.FromArgb(199, 199, 199), 13, 6, 0);
            DrawHLine(Color.FromArgb(173, 173, 173), 13, 7, _txtWidth - 7);

            DrawHLine(Color.FromArgb(136, 136, 136), 14, 0, 3);
            DrawHLine(Color.FromArgb(139, 139, 139), 14, 4, 0);
            DrawHLine(Color.FromArgb(206, 206, 206), 14, 5, 0);
            DrawHLine(Color.FromArgb(176, 176, 176), 14, 6, 0);
            DrawHLine(Color.FromArgb(172, 172, 172), 14, 7, _txtWidth - 7);

            DrawHLine(Color.FromArgb(139, 139, 139), 15, 0, 3);
            DrawHLine(Color.FromArgb(188, 188, 188), 15, 4, 0);
            DrawHLine(Color.FromArgb(185, 185, 185), 15, 5, 0);
            DrawHLine(Color.FromArgb(170, 170, 170), 15, 6, _txtWidth - 6);

            DrawHLine(Color.FromArgb(141, 141, 141), 16, 0, 2);
            DrawHLine(Color.FromArgb(179, 179, 179), 16, 3, 0);
            DrawHLine(Color.FromArgb(194, 194, 194), 16, 4, 0);
            DrawHLine(Color.FromArgb(169, 169, 169), 16, 5, _txtWidth - 5);

            // Row 17 is the bottom row. Its leading run starts in a light tone (214), unlike the
            // dark leading runs of the rows above, and the edge is at its leftmost here, near
            // column 2.
            DrawHLine(Color.FromArgb(214, 214, 214), 17, 0, 1);
            DrawHLine(Color.FromArgb(211, 211, 211), 17, 2, 0);
            DrawHLine(Color.FromArgb(195, 195, 195), 17, 3, 0);
            DrawHLine(Color.FromArgb(167, 167, 167), 17, 4, _txtWidth - 4);
        }

        /// <summary>
        /// Amber counterpart of DrawLeftPart over 18 rows (y 0 to 17). Rows 0 and 1 form a filled
        /// top edge. Rows 2 to 16 draw only a short left border and a few pixels along the slanted
        /// right edge, and leave the interior untouched so earlier drawing shows through. That edge
        /// moves from about txtWidth + 13 on row 0 to txtWidth + 28 on row 17, counted from the
        /// reduced _txtWidth.
        /// </summary>
        public void DrawHotLeft(int txtWidth, int topPadding, int leftPadding)
        {
            // Same lower bound as DrawLeftPart: widths below 10 draw nothing and keep the previous
            // offsets.
            if (txtWidth < 10) return;
            // Shifts every txtWidth-relative position 11 columns left. For example, with txtWidth
            // 50, _txtWidth is 39, so the row 0 edge pixel at _txtWidth + 13 lands at column 52,
            // and the bottom run on row 17 spans 67 to 70.
            _txtWidth = txtWidth - 11;
            _topPadding = topPadding;
            _leftPadding = leftPadding;

            // Row 0 starts at column 1. Its main run starts at column 3 with width _txtWidth + 6,
            // ending at _txtWidth + 10, where the darker corner pixels begin.
            DrawHLine(Color.FromArgb(141, 124, 77), 0, 1, 0);
            DrawHLine(Color.FromArgb(207, 161, 32), 0, 2, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 0, 3, _txtWidth + 6);
            DrawHLine(Color.FromArgb(222, 169, 23), 0, _txtWidth + 10, 0);
            DrawHLine(Color.FromArgb(203, 159, 36), 0, _txtWidth + 11, 0);
            DrawHLine(Color.FromArgb(179, 145, 51), 0, _txtWidth + 12, 0);
            DrawHLine(Color.FromArgb(132, 119, 84), 0, _txtWidth + 13, 0);

            DrawHLine(Color.FromArgb(153, 131, 73), 1, 0, 0);
            // Row 1 is filled from column 1 through _txtWidth + 14. A width of _txtWidth + 12 ends
            // at 1 + _txtWidth + 12 + 1.
            DrawHLine(Color.FromArgb(255, 187, 0), 1, 1, _txtWidth + 12);
            DrawHLine(Color.FromArgb(218, 167, 27), 1, _txtWidth + 14, 0);
            DrawHLine(Color.FromArgb(143, 126, 79), 1, _txtWidth + 15, 0);

            DrawHLine(Color.FromArgb(213, 164, 30), 2, 0, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 2, 1, 0);
            DrawHLine(Color.FromArgb(229, 189, 78), 2, 2, 0);
            DrawHLine(Color.FromArgb(208, 191, 144), 2, _txtWidth + 10, 0);
            DrawHLine(Color.FromArgb(218, 190, 114), 2, _txtWidth + 11, 0);
            DrawHLine(Color.FromArgb(227, 189, 84), 2, _txtWidth + 12, 0);
            DrawHLine(Color.FromArgb(251, 187, 12), 2, _txtWidth + 13, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 2, _txtWidth + 14, 1);
            DrawHLine(Color.FromArgb(204, 160, 37), 2, _txtWidth + 16, 0);
            DrawHLine(Color.FromArgb(117, 113, 101), 2, _txtWidth + 17, 0);

            // From row 3 to row 14 only columns 0 to 1 are drawn on the left, as a width-1 run,
            // followed by four or five edge pixels near the right. Each row's edge group starts
            // one column further right than the row above.
            DrawHLine(Color.FromArgb(255, 187, 0), 3, 0, 1);
            DrawHLine(Color.FromArgb(194, 190, 178), 3, _txtWidth + 13, 0);
            DrawHLine(Color.FromArgb(223, 189, 95), 3, _txtWidth + 14, 0);
            DrawHLine(Color.FromArgb(251, 187, 12), 3, _txtWidth + 15, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 3, _txtWidth + 16, 0);
            DrawHLine(Color.FromArgb(232, 175, 17), 3, _txtWidth + 17, 0);
            DrawHLine(Color.FromArgb(129, 120, 97), 3, _txtWidth + 18, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 4, 0, 1);
            DrawHLine(Color.FromArgb(196, 187, 164), 4, _txtWidth + 15, 0);
            DrawHLine(Color.FromArgb(242, 187, 35), 4, _txtWidth + 16, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 4, _txtWidth + 17, 0);
            DrawHLine(Color.FromArgb(237, 178, 14), 4, _txtWidth + 18, 0);
            DrawHLine(Color.FromArgb(131, 122, 99), 4, _txtWidth + 19, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 5, 0, 1);
            DrawHLine(Color.FromArgb(190, 186, 174), 5, _txtWidth + 16, 0);
            DrawHLine(Color.FromArgb(242, 187, 35), 5, _txtWidth + 17, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 5, _txtWidth + 18, 0);
            DrawHLine(Color.FromArgb(238, 179, 15), 5, _txtWidth + 19, 0);
            DrawHLine(Color.FromArgb(129, 123, 105), 5, _txtWidth + 20, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 6, 0, 1);
            DrawHLine(Color.FromArgb(189, 185, 173), 6, _txtWidth + 17, 0);
            DrawHLine(Color.FromArgb(242, 187, 35), 6, _txtWidth + 18, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 6, _txtWidth + 19, 0);
            DrawHLine(Color.FromArgb(176, 148, 72), 6, _txtWidth + 20, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 7, 0, 1);
            DrawHLine(Color.FromArgb(190, 184, 166), 7, _txtWidth + 18, 0);
            DrawHLine(Color.FromArgb(248, 186, 17), 7, _txtWidth + 19, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 7, _txtWidth + 20, 0);
            DrawHLine(Color.FromArgb(176, 148, 72), 7, _txtWidth + 21, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 8, 0, 1);
            DrawHLine(Color.FromArgb(207, 183, 119), 8, _txtWidth + 19, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 8, _txtWidth + 20, 0);
            DrawHLine(Color.FromArgb(251, 185, 4), 8, _txtWidth + 21, 0);
            DrawHLine(Color.FromArgb(136, 130, 112), 8, _txtWidth + 22, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 9, 0, 1);
            DrawHLine(Color.FromArgb(231, 185, 56), 9, _txtWidth + 20, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 9, _txtWidth + 21, 0);
            DrawHLine(Color.FromArgb(176, 148, 72), 9, _txtWidth + 22, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 10, 0, 1);
            DrawHLine(Color.FromArgb(185, 179, 161), 10, _txtWidth + 20, 0);
            DrawHLine(Color.FromArgb(253, 187, 6), 10, _txtWidth + 21, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 10, _txtWidth + 22, 0);
            DrawHLine(Color.FromArgb(169, 147, 89), 10, _txtWidth + 23, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 11, 0, 1);
            DrawHLine(Color.FromArgb(211, 181, 99), 11, _txtWidth + 21, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 11, _txtWidth + 22, 0);
            DrawHLine(Color.FromArgb(243, 181, 12), 11, _txtWidth + 23, 0);
            DrawHLine(Color.FromArgb(135, 133, 127), 11, _txtWidth + 24, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 12, 0, 1);
            DrawHLine(Color.FromArgb(240, 185, 33), 12, _txtWidth + 22, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 12, _txtWidth + 23, 0);
            DrawHLine(Color.FromArgb(213, 169, 46), 12, _txtWidth + 24, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 13, 0, 1);
            DrawHLine(Color.FromArgb(185, 174, 145), 13, _txtWidth + 22, 0);
            DrawHLine(Color.FromArgb(250, 186, 11), 13, _txtWidth + 23, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 13, _txtWidth + 24, 0);
            DrawHLine(Color.FromArgb(196, 162, 68), 13, _txtWidth + 25, 0);

            DrawHLine(Color.FromArgb(255, 187, 0), 14, 0, 1);
            DrawHLine(Color.FromArgb(195, 176, 123), 14, _txtWidth + 23, 0);
            DrawHLine(Color.FromArgb(252, 186, 5), 14, _txtWidth + 24, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 14, _txtWidth + 25, 0);
            DrawHLine(Color.FromArgb(197, 163, 69), 14, _txtWidth + 26, 0);

            // Rows 15 and 16 draw columns 0 and 1 as separate single pixels in two tones, tapering
            // the left border toward the bottom.
            DrawHLine(Color.FromArgb( 255, 187, 0), 15, 0, 0);
            DrawHLine(Color.FromArgb( 252, 186, 5), 15, 1, 0);
            DrawHLine(Color.FromArgb( 193, 174, 121), 15, _txtWidth + 24, 0);
            DrawHLine(Color.FromArgb( 252, 186, 5), 15, _txtWidth + 25, 0);
            DrawHLine(Color.FromArgb( 255, 187, 0), 15, _txtWidth + 26, 0);
            DrawHLine(Color.FromArgb( 197, 163, 69), 15, _txtWidth + 27, 0);

            DrawHLine(Color.FromArgb( 255, 187, 0), 16, 0, 0);
            DrawHLine(Color.FromArgb( 216, 178, 73), 16, 1, 0);
            DrawHLine(Color.FromArgb( 189, 172, 125), 16, _txtWidth + 25, 0);
            DrawHLine(Color.FromArgb( 247, 185, 16), 16, _txtWidth + 26, 0);
            DrawHLine(Color.FromArgb( 255, 187, 0), 16, _txtWidth + 27, 1);

            // Row 17 has no left border. It draws only the bottom of the slanted edge, ending in a
            // width-2 run from _txtWidth + 28 to _txtWidth + 31.
            DrawHLine(Color.FromArgb( 189, 172, 125), 17, _txtWidth + 26, 0);
            DrawHLine(Color.FromArgb( 247, 185, 16), 17, _txtWidth + 27, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 17, _txtWidth + 28, 2);
        }
        /// <summary>
        /// Amber counterpart of DrawRightPart over 17 rows (y 0 to 16), right-aligned in the same
        /// way. Rows 0 and 1 are filled from a slanted left edge to the right end. Rows 2 to 16
        /// draw only a few edge pixels, whose start moves from column 11 down to column 0, plus a
        /// right border run, so the interior stays unpainted.
        /// </summary>
        public void DrawHotRight(int width, int topPadding)
        {
            _txtWidth = width;
            _topPadding = topPadding;
            // Same right alignment as DrawRightPart: the piece ends two columns before
            // bounds.Width, at offset bounds.Width - 1 from bounds.X.
            _leftPadding = _bounds.Width - width - 2;

            // Row 0 begins at column 16. Its run from column 20 with width _txtWidth - 20 ends at
            // _txtWidth + 1, the same right end as every other row.
            DrawHLine(Color.FromArgb(160, 134, 64), 0, 16, 0);
            DrawHLine(Color.FromArgb(179, 145, 51), 0, 17, 0);
            DrawHLine(Color.FromArgb(207, 161, 32), 0, 18, 0);
            DrawHLine(Color.FromArgb(216, 165, 25), 0, 19, 0);
            // As in DrawRightPart, lengths here subtract fixed amounts from width with no range
            // check.
            DrawHLine(Color.FromArgb(255, 187, 0), 0, 20, _txtWidth - 20);

            DrawHLine(Color.FromArgb(157, 133, 69), 1, 13, 0);
            DrawHLine(Color.FromArgb(213, 164, 30), 1, 14, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 1, 15, _txtWidth - 15);

            DrawHLine(Color.FromArgb(140, 125, 84), 2, 11, 0);
            DrawHLine(Color.FromArgb(232, 175, 17), 2, 12, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 2, 13, 1);
            DrawHLine(Color.FromArgb(253, 187, 6), 2, 15, 0);
            DrawHLine(Color.FromArgb(231, 189, 72), 2, 16, 0);
            DrawHLine(Color.FromArgb(224, 190, 96), 2, 17, 0);
            DrawHLine(Color.FromArgb(214, 190, 126), 2, 18, 0);
            DrawHLine(Color.FromArgb(208, 191, 144), 2, 19, 0);
            // The right border on each row from 2 to 16 is a width-2 run at _txtWidth - 2,
            // covering _txtWidth - 2 to _txtWidth + 1. With bounds.Width 200 and width 60, that is
            // columns 196 to 199 past bounds.X.
            DrawHLine(Color.FromArgb(255, 187, 0), 2, _txtWidth - 2, 2);
            DrawHLine(Color.FromArgb(187, 151, 52), 3, 10, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 3, 11, 1);
            DrawHLine(Color.FromArgb(247, 188, 24), 3, 13, 0);
            DrawHLine(Color.FromArgb(217, 189, 113), 3, 14, 0);
            DrawHLine(Color.FromArgb(194, 190, 178), 3, 15, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 3, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(122, 118, 106), 4, 8, 0);
            DrawHLine(Color.FromArgb(215, 166, 32), 4, 9, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 4, 10, 0);
            DrawHLine(Color.FromArgb(253, 187, 6), 4, 11, 0);
            DrawHLine(Color.FromArgb(223, 187, 88), 4, 12, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 4, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(120, 118, 112), 5, 7, 0);
            DrawHLine(Color.FromArgb(224, 171, 25), 5, 8, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 5, 9, 0);
            DrawHLine(Color.FromArgb(246, 187, 23), 5, 10, 0);
            DrawHLine(Color.FromArgb(199, 186, 151), 5, 11, 0);
            DrawHLine(Color.FromArgb(186, 186, 186), 5, 12, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 5, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(187, 153, 59), 6, 7, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 6, 8, 0);
            DrawHLine(Color.FromArgb(248, 186, 17), 6, 9, 0);
            DrawHLine(Color.FromArgb(194, 185, 162), 6, 10, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 6, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(138, 129, 106), 7, 6, 0);
            DrawHLine(Color.FromArgb(251, 185, 4), 7, 7, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 7, 8, 0);
            DrawHLine(Color.FromArgb(201, 184, 137), 7, 9, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 7, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(214, 168, 39), 8, 6, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 8, 7, 0);
            DrawHLine(Color.FromArgb(229, 185, 62), 8, 8, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 8, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(150, 137, 102), 9, 5, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 9, 6, 0);
            DrawHLine(Color.FromArgb(253, 187, 6), 9, 7, 0);
            DrawHLine(Color.FromArgb(186, 180, 162), 9, 8, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 9, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(215, 169, 40), 10, 5, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 10, 6, 0);
            DrawHLine(Color.FromArgb(221, 183, 78), 10, 7, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 10, _txtWidth - 2, 2);
            DrawHLine(Color.FromArgb(154, 141, 106), 11, 4, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 11, 5, 0);
            DrawHLine(Color.FromArgb(252, 186, 5), 11, 6, 0);
            DrawHLine(Color.FromArgb(183, 177, 159), 11, 7, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 11, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(225, 174, 34), 12, 4, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 12, 5, 0);
            DrawHLine(Color.FromArgb(219, 181, 76), 12, 6, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 12, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(185, 157, 81), 13, 3, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 13, 4, 0);
            DrawHLine(Color.FromArgb(247, 185, 16), 13, 5, 0);
            DrawHLine(Color.FromArgb(175, 173, 167), 13, 6, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 13, _txtWidth - 2, 2);

            DrawHLine(Color.FromArgb(168, 151, 104), 14, 2, 0);
            DrawHLine(Color.FromArgb(251, 185, 4), 14, 3, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 14, 4, 0);
            DrawHLine(Color.FromArgb(200, 176, 112), 14, 5, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 14, _txtWidth - 2, 2);

            // On rows 15 and 16 the edge reaches columns 0 to 2, giving the bottom-left corner of
            // the outline.
            DrawHLine(Color.FromArgb(255, 186, 0), 15, 1, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 15, 2, 1);
            DrawHLine(Color.FromArgb(217, 179, 74), 15, 4, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 15, _txtWidth - 2, 2);

            // Row 16 is the bottom row, starting at column 0 with a width-2 run through column 3.
            DrawHLine(Color.FromArgb(255, 187, 0), 16, 0, 2);
            DrawHLine(Color.FromArgb(225, 181, 58), 16, 3, 0);
            DrawHLine(Color.FromArgb(170, 168, 162), 16, 4, 0);
            DrawHLine(Color.FromArgb(255, 187, 0), 16, _txtWidth - 2, 2);
        }

        /// <summary>
        /// Draws one horizontal segment for a row. The start is at bounds.X + _leftPadding + x, and
        /// the row position is bounds.Y + _topPadding + y. The endpoint is width + 1 further right,
        /// so width 0 still gives a segment one unit long, and width 2 spans x to x + 3. It depends
        /// on the offset fields set by the calling Draw method.
        /// </summary>
        void DrawHLine(Color clr, int y, int x, int width)
        {
            // A new pen is created for every run and disposed by the using block right after the
            // line is drawn, so no pen outlives the call.
            using (Pen g = new Pen(clr))
            {
                // Both endpoints share the same y, so the segment is horizontal. Because the
                // offsets are read from fields, changing them between calls moves every following
                // run.
                _graph.DrawLine(g,
                    (_bounds.X + x) + _leftPadding,
                    (_bounds.Y + y) + _topPadding,
                    (_bounds.X + x) + _leftPadding + (width + 1),
                    (_bounds.Y + y) + _topPadding);
            }
        }
    }
}
