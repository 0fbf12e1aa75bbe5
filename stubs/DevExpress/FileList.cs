// Stand-in for the DevExpress members the file list (FileListPart) calls: the grid view's ValidatingEditor,
// raised with the text of a cell being edited before the grid takes it; and the grid's showing of
// rows whose binding source is typed by an interface (rows that implement it explicitly).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>The edited value; setting Valid to false keeps the editor open.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
        }

        public object Value { get; set; }

        public bool Valid { get; set; }

        public string ErrorText { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        /// <summary>
        /// A binding source typed by an interface gets a list that names the interface's
        /// properties as the columns: Mono's binding finds them only on the rows' own class.
        /// </summary>
        private void PrepareDataSource()
        {
            BindingSource source = _dataSource as BindingSource;
            Type rowType = source == null ? null : source.DataSource as Type;
            if (rowType != null && rowType.IsInterface)
                source.DataSource = Activator.CreateInstance(typeof(InterfaceRowList<>).MakeGenericType(rowType));
        }

        private class InterfaceRowList<T> : BindingList<T>, ITypedList
        {
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
            {
                return TypeDescriptor.GetProperties(typeof(T));
            }

            public string GetListName(PropertyDescriptor[] listAccessors)
            {
                return typeof(T).Name;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private BaseContainerValidateEditorEventHandler _validatingEditor;

        /// <summary>
        /// The view must be the grid's main view before a handler is added (the designer sets
        /// MainView before it wires the view's events).
        /// </summary>
        public event BaseContainerValidateEditorEventHandler ValidatingEditor
        {
            add
            {
                if (_validatingEditor == null)
                    GridControl.CellValidating += OnCellValidating;
                _validatingEditor += value;
            }
            remove { _validatingEditor -= value; }
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!GridControl.IsCurrentCellInEditMode || _validatingEditor == null)
                return;
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            _validatingEditor(this, args);
            e.Cancel = !args.Valid;
        }
    }
}
