/*
 * Fills a DevExpress grid through the BindingSource set as the grid control's data source, listing
 * directories before files.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using TeldaFen.Interface;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.BackupStation
{
    class XtraGridViewWrapper
    {
        private GridControl _gridControl;
        private GridView _gridView;
        private BindingSource _bindSource;

        public XtraGridViewWrapper(GridControl gridControl, GridView gridView)
        {
            _gridControl = gridControl;
            _gridView = gridView;
            // Display and Clear work only through this BindingSource, which is taken from the
            // grid's DataSource when the wrapper is built.
            _bindSource = _gridControl.DataSource as BindingSource;
        }

        public void Clear()
        {
            _bindSource.Clear();
        }

        /// <summary>
        /// A null list just clears the grid. For the list [a.txt, dirB, c.txt], the rows are dirB,
        /// a.txt, c.txt, keeping the list order within each group.
        /// </summary>
        public void Display(List<IFileInfo> list)
        {
            Cursor.Current = Cursors.WaitCursor;

            _bindSource.Clear();
            if (list != null)
            {
                try
                {
                     foreach (IFileInfo fileInfo in list)
                     {
                         if (fileInfo.IsDirectory)
                         {
                             _bindSource.Add(new FileRowBindWrapper(fileInfo));
                         }
                     }
                     foreach (IFileInfo fileInfo in list)
                     {
                         if (!fileInfo.IsDirectory)
                         {
                             _bindSource.Add(new FileRowBindWrapper(fileInfo));
                         }
                     }
                }
                catch (IOException ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
                catch(UnauthorizedAccessException ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
                catch(InvalidOperationException ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
