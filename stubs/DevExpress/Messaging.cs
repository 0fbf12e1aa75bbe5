// Stand-in for DevExpress.XtraGrid, the part the message lists (MessageHistoryListPart, MessageListPart) rely on: a grid that
// holds rows always has a focused row, so the first row takes the focus when rows arrive in a
// grid that has none.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private IBindingList _boundList;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (_boundList != null)
                _boundList.ListChanged -= OnBoundListChanged;
            _boundList = base.DataSource as IBindingList;
            if (_boundList != null)
                _boundList.ListChanged += OnBoundListChanged;
        }

        private void OnBoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (CurrentCell != null || Rows.Count == 0)
                return;
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.Visible)
                {
                    CurrentCell = Rows[0].Cells[column.Index];
                    return;
                }
            }
        }
    }
}
