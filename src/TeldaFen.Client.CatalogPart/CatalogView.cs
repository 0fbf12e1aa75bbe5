/*
 * A DevExpress user control shows one catalog record as grid rows bound through
 * bindingSourceCatalog, and hands apply, delete and export on to a presenter injected through
 * Presenter. The presenter drives it through ICatalogView: setting Catalog fills the grid,
 * ReadOnly switches editing off, and the current text is read back from the grid wrapper. Adding
 * and removing rows works on blocks, which are either a single row or a group running from its
 * GroupBegin row to its GroupEnd row. Presenter must be set before Load, since Load and every
 * UpdateButtons call use it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogPart
{
    /// <summary>
    /// 编目视图: one catalog record as a grid of its items, with apply, delete, export and the
    /// adding and removing of repeatable rows.
    /// </summary>
    [SmartPart]
    public partial class CatalogView : DevExpress.XtraEditors.XtraUserControl, ICatalogView
    {
        private CatalogViewPresenter _presenter;
        private XtraGridViewWrapper _gridWrapper;
        private ICatalog _catalog;
        /// <summary>
        /// Starts true, so editing and the row buttons stay off until the presenter sets ReadOnly
        /// to false.
        /// </summary>
        private bool _readOnly = true;

        public CatalogView()
        {
            InitializeComponent();
            // The wrapper both fills this grid and reads its rows back as a string.
            _gridWrapper = new XtraGridViewWrapper(gridControlCatalog, gridViewCatalog);
            Load += CatalogView_Load;
        }

        [CreateNew]
        public CatalogViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back reference lets the presenter call the ICatalogView members below.
                _presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CatalogView_Load(object sender, EventArgs e)
        {
            // Buttons are updated after OnViewReady so they reflect the catalog and read-only
            // state the presenter set there.
            _presenter.OnViewReady();
            UpdateButtons();
        }

        #region ICatalogView

        ICatalog ICatalogView.Catalog
        {
            get { return _catalog; }
            set
            {
                _catalog = value;
                _gridWrapper.Display(value.Catalog);
                UpdateButtons();
            }
        }

        string ICatalogView.GetCurrentCatalogString()
        {
            // Commits any open cell editor first, so a value still being typed is part of the
            // returned string.
            gridControlCatalog.EndEdit();
            return _gridWrapper.GetCurrentCatalog();
        }

        ICatalogRow ICatalogView.GetSelectedCatalogRow()
        {
            return gridViewCatalog.GetRow(gridViewCatalog.FocusedRowHandle) as ICatalogRow;
        }

        bool ICatalogView.IsMoreThanOneRow(string name, bool group)
        {
            int count = 0;
            foreach (ICatalogRow row in bindingSourceCatalog)
            {
                // Counts rows with the same name and the same kind. With group true only group
                // heads count; with group false every other row counts, GroupEnd rows included.
                // Two attribute rows with the same name give true.
                if (row.Name == name && (row.Type == CatalogRowType.GroupBegin) == group)
                    count++;
            }
            return count > 1;
        }

        bool ICatalogView.ReadOnly
        {
            set
            {
                _readOnly = value;
                // Apply and Delete depend on the read-only flag alone, while the row buttons also
                // ask the presenter.
                buttonApply.Enabled = !value;
                buttonDelete.Enabled = !value;
                UpdateButtons();
            }
        }

        #endregion

        /// <summary>
        /// Adding and removing rows follow the presenter's rules for the focused row.
        /// </summary>
        private void UpdateButtons()
        {
            buttonAddRow.Enabled = !_readOnly && _presenter.CanAddCurrentCatalogRow();
            buttonDeleteRow.Enabled = !_readOnly && _presenter.CanDeleteCurrentCatalogRow();
        }

        /// <summary>
        /// The rows a repeat copies or a delete removes: one attribute row, or a group head through
        /// its end marker.
        /// </summary>
        private int GetBlockEnd(int start)
        {
            ICatalogRow row = (ICatalogRow)bindingSourceCatalog[start];
            if (row.Type != CatalogRowType.GroupBegin)
                return start;
            int end = start;
            // Walks from the head to the first GroupEnd row, or to the last row if there is none.
            // A head at 3, items at 4 and 5 and a GroupEnd at 6 give 6.
            while (end < bindingSourceCatalog.Count - 1 && ((ICatalogRow)bindingSourceCatalog[end]).Type != CatalogRowType.GroupEnd)
                end++;
            return end;
        }

        #region event handler

        private void gridViewCatalog_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Only an attribute's content is edited, and only when the record is editable.
        /// </summary>
        private void gridViewCatalog_ShowingEditor(object sender, CancelEventArgs e)
        {
            ICatalogRow row = ((ICatalogView)this).GetSelectedCatalogRow();
            // Group marker rows never open an editor, so only attribute contents change.
            e.Cancel = _readOnly || row == null || row.Type == CatalogRowType.GroupBegin || row.Type == CatalogRowType.GroupEnd;
        }

        private void gridViewCatalog_RowStyle(object sender, RowStyleEventArgs e)
        {
            ICatalogRow row = gridViewCatalog.GetRow(e.RowHandle) as ICatalogRow;
            if (row == null)
                return;
            // The checks run in order, so a group marker gets the head color even if it is also in
            // a group. Rows that match none keep the default look, fore color included.
            if (row.Type == CatalogRowType.GroupBegin || row.Type == CatalogRowType.GroupEnd)
                e.Appearance.BackColor = CatalogDrawing.GroupHeadColor;
            else if (row.IsInGroup)
                e.Appearance.BackColor = CatalogDrawing.GroupItemColor;
            else if (row.Repeatable)
                e.Appearance.BackColor = CatalogDrawing.RepeatableBackColor;
            else
                return;
            e.Appearance.ForeColor = System.Drawing.Color.White;
        }

        private void buttonAddRow_Click(object sender, EventArgs e)
        {
            int start = bindingSourceCatalog.IndexOf(((ICatalogView)this).GetSelectedCatalogRow());
            int end = GetBlockEnd(start);
            // The copy goes right after the block it repeats, with empty contents.
            for (int i = start; i <= end; i++)
            {
                ICatalogRow copy = ((ICatalogRow)bindingSourceCatalog[i]).Clone();
                copy.Content = null;
                // The copy of row i lands at end+1+(i-start), so block 3 to 6 is copied to 7 to
                // 10. Since every insert goes after end, the rows still to be copied never shift.
                bindingSourceCatalog.Insert(end + 1 + i - start, copy);
            }
            // Focuses the copy of the block's first row.
            gridViewCatalog.FocusedRowHandle = end + 1;
            UpdateButtons();
        }

        private void buttonDeleteRow_Click(object sender, EventArgs e)
        {
            int start = bindingSourceCatalog.IndexOf(((ICatalogView)this).GetSelectedCatalogRow());
            int end = GetBlockEnd(start);
            // Removing from the end backwards keeps the block's lower indices valid. Removing
            // upward would shift later rows onto the index just freed.
            for (int i = end; i >= start; i--)
                bindingSourceCatalog.RemoveAt(i);
            UpdateButtons();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            _presenter.ApplyCurrentCatalogChange();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.DeleteCurrentCatalog();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            _presenter.ExportCurrentCatalog();
        }

        #endregion
    }
}
