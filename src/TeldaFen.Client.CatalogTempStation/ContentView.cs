/*
 * Shows one catalog template's rows in a grid through XtraGridViewWrapper and reports user edits
 * to ContentViewPresenter. On load it fills the type combo from the presenter's type list and ties
 * the add and delete row buttons to work item commands, so those clicks are handled by the
 * commands, not by this class. The presenter calls Display to show a template and Clear to empty
 * the grid. Both raise _loading around the wrapper call, so the list and cell events the reload
 * causes are not reported as content changes. Selection changes go to the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// 模板内容视图: the rows of one template in a grid (rows move by drag, names change on a
    /// double-click), and the fields of a new row with the add and delete row buttons.
    /// </summary>
    [SmartPart]
    public partial class ContentView : XtraUserControl, IContentView
    {
        private ContentViewPresenter _presenter;
        /// <summary>
        /// All row reads, inserts and deletes go through this wrapper over the grid control and its
        /// view.
        /// </summary>
        private XtraGridViewWrapper _gridWrapper;
        /// <summary>
        /// True after Display and false after Clear; exposed as EditMode.
        /// </summary>
        private bool _editMode;
        /// <summary>
        /// Set while a template is loaded or cleared, when the list changes are not edits.
        /// </summary>
        private bool _loading;

        public ContentView()
        {
            InitializeComponent();
            // The wrapper is created after InitializeComponent because it needs the grid control
            // and view that the designer builds.
            _gridWrapper = new XtraGridViewWrapper(gridControlTemp, gridViewTemp);
            Load += new EventHandler(ContentView_Load);
        }

        [CreateNew]
        public ContentViewPresenter Presenter
        {
            set
            {
                _presenter = value;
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

        private void ContentView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();

            // The combo shows the Value of each pair, while InsertNewRow reads its Key; for
            // example, choosing the date entry gives CatalogRowType.Date.
            comboType.DisplayMember = "Value";
            comboType.DataSource = _presenter.TempTypeList;
            // A button click invokes the named command on the work item; whoever registered that
            // command handles it.
            _presenter.WorkItem.Commands[CommandNames.AddCatalogTempRow].AddInvoker(buttonAddRow, "Click");
            _presenter.WorkItem.Commands[CommandNames.DeleteCatalogTempRow].AddInvoker(buttonDeleteRow, "Click");
            // Reports the selection once at load, before the user has selected anything.
            _presenter.SelectedItemsChange();
        }

        #region IContentView

        public bool EditMode
        {
            get { return _editMode; }
        }

        public List<ICatalogTempRow> SelectedRows
        {
            get { return _gridWrapper.SelectedRows; }
        }

        public void InsertNewRow()
        {
            // Relies on an item being selected in the combo, because the selected item is unboxed
            // to a KeyValuePair.
            CatalogRowType type = ((KeyValuePair<CatalogRowType, string>)comboType.SelectedItem).Key;
            _gridWrapper.InsertRow(textName.Text, textAlterName.Text, type, checkNotNull.Checked, checkRepeatable.Checked);
        }

        public void DeleteSelected()
        {
            _gridWrapper.DeleteSelected();
        }

        public void Display(ICatalogTemp temp)
        {
            _editMode = true;
            // The wrapper fills the grid while _loading is set, so the rows it adds do not mark
            // the opened template as changed.
            _loading = true;
            _gridWrapper.Display(temp);
            _loading = false;
        }

        public bool CurrentTempIsValid
        {
            get { return _gridWrapper.CurrentTempIsValid; }
        }

        public string CurrentXmlString
        {
            get
            {
                // A name still being edited is written to its row first.
                gridControlTemp.EndEdit();
                return _gridWrapper.CurrentXmlString;
            }
        }

        public void Clear()
        {
            _editMode = false;
            _loading = true;
            _gridWrapper.Clear();
            _loading = false;
            // The presenter is told of the emptied selection only after _loading is lowered.
            _presenter.SelectedItemsChange();
        }

        #endregion

        #region event handler

        private void gridViewTemp_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _presenter.SelectedItemsChange();
        }

        /// <summary>
        /// Rows added, removed or moved by a drag change the template; a row's repaint does not.
        /// </summary>
        private void bindingSourceTemp_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only ItemAdded and ItemDeleted count here; cell edits reach the presenter through
            // gridControlTemp_CellValueChanged.
            if (!_loading && (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted))
                _presenter.SendCatalogTempContentChanged();
        }

        private void gridControlTemp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only cell changes made while no template is being loaded or cleared are reported.
            if (!_loading)
                _presenter.SendCatalogTempContentChanged();
        }

        #endregion
    }
}
