/*
 * Supplies three fixed dark gray colors as static properties. Each getter builds a new Color from
 * constant RGB values on every call, so there is no shared state and every caller gets the same
 * value.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Drawing;

namespace TeldaFen.Client.CatalogPart
{
    public class CatalogDrawing
    {
        public static System.Drawing.Color GroupHeadColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(87, 87, 87);
            }
        }

        public static System.Drawing.Color GroupItemColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(80, 80, 80);
            }
        }

        /// <summary>
        /// Same red and green as GroupItemColor (80, 80), but blue is 87 instead of 80.
        /// </summary>
        public static System.Drawing.Color RepeatableBackColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(80, 80, 87);
            }
        }
    }
}
