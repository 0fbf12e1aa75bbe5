using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// Orders ListViewItems by the text of one subitem column, as used by
    /// ListView.ListViewItemSorter.
    /// </summary>
    class cLVSorter:System.Collections.IComparer
    {
        private int m_intSortColumn;
        private System.Windows.Forms.ListView m_lvMain;
        private SortOrder m_SortOrder;

        internal cLVSorter(System.Windows.Forms.ListView lv, int Column, SortOrder SortOrder)
        {
            m_lvMain = lv;
            m_intSortColumn = Column;
            m_SortOrder = SortOrder;

        }

        /// <summary>
        ///   Implements the Compare method of the IComparer interface.
        /// </summary>
        /// <param name="ob1">object 1</param>
        /// <param name="ob2">object 2</param>
        /// <returns>ListViewItem comparison result</returns>
        public int Compare(object ob1, object ob2)
        {
            // Both objects must be ListViewItems that have the sort column. The text comparison is
            // culture-aware string order, so "10" sorts before "9".
            int intCompareResult;
            //Compare the two items

            intCompareResult = String.Compare(((ListViewItem)ob1).SubItems[m_intSortColumn].Text, ((ListViewItem)ob2).SubItems[m_intSortColumn].Text);

            // Only Descending inverts the result, so every other order sorts ascending.
            if (m_SortOrder == SortOrder.Descending)
                intCompareResult *= -1; //Inverts the value

            return intCompareResult;
        }



        /// <summary>
        /// Rewrites every column header and then puts the sort arrow on one column. The header at
        /// intWhichColumn takes the sort column's text and alignment, so the two indexes are
        /// expected to match.
        /// </summary>
        internal void LVSetSortIcon(int intWhichColumn)
        {
            //This procedure is reliant on PInvoke.
            string strColText = "";
            HDITEM hdItem= new HDITEM();
            int i;
            int mask = (int)(HDI.HDI_IMAGE | HDI.HDI_FORMAT | HDI.HDI_TEXT);
            // Worked values: intLeft = 0x0000 | 0x4000 | 0x1000 = 0x5000 and intRight = 0x5001.
            // Adding HDF_SORTUP gives 0x5400.
            int intLeft =(int)(HDF.HDF_LEFT | HDF.HDF_STRING | HDF.HDF_BITMAP_ON_RIGHT);
            int intRight=(int)(HDF.HDF_RIGHT   | HDF.HDF_STRING | HDF.HDF_BITMAP_ON_RIGHT);
            System.IntPtr hHeader;

            // Any interop failure is swallowed, so a header problem never stops the sort itself.
            try
            {
                //You could add a picture to a column - left, right or both.
                //Get the header control
                hHeader = (System.IntPtr)Utility.SendMessage(m_lvMain.Handle, (int)LVM.LVM_GETHEADER, 0, 0);

                // The same mask is used for every column: text, format and image.
                hdItem.mask = mask;
                //Retrieve all the columns from the list view
                //and reinstate them.....
                for (i = 0; i < m_lvMain.Columns.Count; i++)
                {
                    // Each header is rewritten without a sort flag, which clears the arrow left on
                    // the previous sort column.
                    strColText = m_lvMain.Columns[i].Text;

                    if (m_lvMain.Columns[i].TextAlign == HorizontalAlignment.Left)
                        hdItem.fmt = intLeft;
                    else
                        hdItem.fmt = intRight;
                    hdItem.pszText = strColText;
                    // The string field is marshalled as an ANSI pointer, which this message
                    // expects.
                    Utility.SendMessage(hHeader, 0x1204, i, ref hdItem); //HDM_SETITEMA
                }


                //Get the correct column text
                strColText = m_lvMain.Columns[m_intSortColumn].Text;

                //Set the element to left aligned or right aligned.
                if (m_lvMain.Columns[m_intSortColumn].TextAlign == HorizontalAlignment.Left)
                    hdItem.fmt = intLeft;
                else
                    hdItem.fmt = intRight;
                
                //Add the sort order arrow to the column
                if (m_SortOrder == TeldaFen.Client.MessageListPart.SortOrder.Ascending)
                    hdItem.fmt = hdItem.fmt | (int)HDF.HDF_SORTUP;  //Add up arrow
                else
                    hdItem.fmt = hdItem.fmt | (int)HDF.HDF_SORTDOWN;    //Add down arrow 
                
                hdItem.mask = mask;
                hdItem.pszText = strColText;
                // Sent after the loop so the arrow is not wiped by the clearing pass.
                Utility.SendMessage(hHeader, 0x1204, intWhichColumn, ref hdItem); //HDM_SETITEMA

            }
            catch
            {
            }


        }
    }
}
