// Stand-in for DevExpress.XtraGrid: a grid control on the Windows Forms DataGridView, shown and
// driven by a GridView that holds the columns and options. Rows follow the data source order (no
// sorting or grouping), so a row handle is the row's index in the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : DataGridView, ISupportInitialize
    {
        private object _dataSource;
        private BaseView _mainView;
        private bool _initializing;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = SystemColors.Window;
            ViewCollection = new List<BaseView>();
            LevelTree = new GridLevelNode();
        }

        public new object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Bind(); }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                GridView view = value as GridView;
                if (view != null)
                    view.Attach(this);
                Bind();
            }
        }

        public List<BaseView> ViewCollection { get; private set; }

        public GridLevelNode LevelTree { get; private set; }

        /// <summary>Rebuilds the shown columns from the main view and binds the data source again.</summary>
        internal void Bind()
        {
            if (_initializing)
                return;
            base.DataSource = null;
            Columns.Clear();
            GridView view = _mainView as GridView;
            if (view != null)
                view.LayOut(this);
            PrepareDataSource();
            base.DataSource = _dataSource;
        }

        /// <summary>The view sees a press first and may mark it handled to keep the grid from acting on it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            DXMouseEventArgs args = DXMouseEventArgs.GetMouseArgs(e);
            GridView view = _mainView as GridView;
            if (view != null)
                view.RaiseMouseDown(args);
            // A press moves the bound list's position, and Mono's grid then selects that row
            // alone: a Ctrl+click keeps the rows selected before it and toggles its own.
            int[] kept = MultiSelect && (ModifierKeys & Keys.Control) != 0 ? SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray() : null;
            if (!args.Handled)
                base.OnMouseDown(args);
            int row = HitTest(e.X, e.Y).RowIndex;
            if (kept != null && !args.Handled && row >= 0)
            {
                foreach (int index in kept)
                    Rows[index].Selected = true;
                Rows[row].Selected = !kept.Contains(row);
            }
        }

        /// <summary>Makes the row's first cell current, or no cell for -1, and leaves the selection as it is.</summary>
        internal void SetCurrentRow(int rowIndex)
        {
            SetCurrentCellAddressCore(rowIndex < 0 ? -1 : 0, rowIndex, true, false, false);
        }

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            Bind();
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new List<GridLevelNode>();
        }

        public string RelationName { get; set; }

        public List<GridLevelNode> Nodes { get; private set; }
    }

    public enum FormatConditionEnum { None, Equal }

    /// <summary>Gives the cells of rows whose Column value equals Value1 the condition's appearance.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public bool ApplyToRow { get; set; }

        public GridColumn Column { get; set; }

        public FormatConditionEnum Condition { get; set; }

        public object Value1 { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public BorderStyles BorderStyle { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }

        public int FocusedRowHandle { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Appearance = new AppearanceObject();
        }

        public int RowHandle { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>
    /// ShowGroupPanel is only stored here: no group panel is drawn and rows are never grouped,
    /// while DevExpress shows a group panel above the column headers by default.
    /// </summary>
    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowGroupPanel = true;
            ShowIndicator = true;
            ShowHorzLines = true;
            ShowVertLines = true;
        }

        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class GridOptionsSelection
    {
        public GridOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
        }

        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
    }

    /// <summary>
    /// Filter settings are only stored; this grid shows no column filter popups or filter editor,
    /// which DevExpress offers from the column headers.
    /// </summary>
    public class GridOptionsFilter
    {
        public GridOptionsFilter()
        {
            AllowColumnMRUFilterList = true;
            AllowFilterEditor = true;
        }

        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public int ColumnFilterPopupRowCount { get; set; }
    }

    public class GridOptionsNavigation
    {
        public GridOptionsNavigation()
        {
            AutoMoveRowFocus = true;
            UseTabKey = true;
        }

        public bool AutoMoveRowFocus { get; set; }
        public bool UseTabKey { get; set; }
    }

    /// <summary>
    /// The columns, options and row access of a grid; it lays its visible columns out on the
    /// GridControl's DataGridView and raises its events from the DataGridView's.
    /// </summary>
    public partial class GridView : BaseView
    {
        // Drawn where an image column has no image: an empty cell value draws a missing-image cross.
        private static readonly Image NoImage = new Bitmap(1, 1);
        private int _focusedRowHandle = -1;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsFilter = new GridOptionsFilter();
            OptionsNavigation = new GridOptionsNavigation();
            FormatConditions = new List<StyleFormatCondition>();
        }

        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowStyleEventHandler RowStyle;
        public event CancelEventHandler ShowingEditor;
        public event MouseEventHandler MouseDown;

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public List<StyleFormatCondition> FormatConditions { get; private set; }

        /// <summary>Images for column headers, chosen by GridColumn.ImageIndex.</summary>
        public ImageList Images { get; set; }

        /// <summary>
        /// RowCount and DataRowCount both count the grid's rows here, since there are no group
        /// rows; in DevExpress, RowCount also counts group rows.
        /// </summary>
        public int RowCount
        {
            get { return GridControl.Rows.Count; }
        }

        public int DataRowCount
        {
            get { return GridControl.Rows.Count; }
        }

        public int SelectedRowsCount
        {
            get { return GridControl.SelectedRows.Count; }
        }

        /// <summary>
        /// With no focused row this reads -1, and any value outside the rows clears the focus.
        /// DevExpress marks no row with GridControl.InvalidRowHandle and gives negative handles to
        /// group rows.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return GridControl.CurrentCellAddress.Y; }
            set
            {
                int row = value < 0 || value >= RowCount ? -1 : value;
                // A multi-select view keeps its selected rows when the focus moves.
                if (OptionsSelection.MultiSelect)
                    GridControl.SetCurrentRow(row);
                else
                    GridControl.CurrentCell = row < 0 ? null : GridControl.Rows[row].Cells[0];
            }
        }

        public GridColumn FocusedColumn
        {
            get { return GridControl.CurrentCell == null ? null : ColumnAt(GridControl.CurrentCell.ColumnIndex); }
            set
            {
                if (FocusedRowHandle >= 0)
                    GridControl.CurrentCell = GridControl.Rows[FocusedRowHandle].Cells[value.FieldName];
            }
        }

        public int[] GetSelectedRows()
        {
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? GridControl.Rows[rowHandle].DataBoundItem : null;
        }

        /// <summary>Rows are not sorted or grouped, so a row handle is already the list index.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle;
        }

        public void SelectRow(int rowHandle)
        {
            GridControl.Rows[rowHandle].Selected = true;
        }

        public void SelectRows(int startRowHandle, int endRowHandle)
        {
            SelectRange(startRowHandle, endRowHandle);
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++)
                SelectRow(i);
        }

        public void ClearSelection()
        {
            GridControl.ClearSelection();
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo hit = GridControl.HitTest(pt.X, pt.Y);
            GridHitInfo info = new GridHitInfo();
            info.HitPoint = pt;
            info.RowHandle = hit.RowIndex;
            info.Column = hit.ColumnIndex >= 0 ? ColumnAt(hit.ColumnIndex) : null;
            info.InRow = hit.RowIndex >= 0;
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.InColumnPanel = hit.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }

        /// <summary>Removes the rows' items from the bound list, last first so the indexes hold.</summary>
        public void DeleteSelectedRows()
        {
            IList list = (IList)ListBindingHelper.GetList(GridControl.DataSource);
            foreach (int rowHandle in GetSelectedRows().Reverse())
                list.RemoveAt(GetDataSourceRowIndex(rowHandle));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            TypeDescriptor.GetProperties(row)[column.FieldName].SetValue(row, value);
            GridControl.InvalidateRow(rowHandle);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        /// <summary>
        /// Only layout is suspended here, so cells can still repaint between BeginUpdate and
        /// EndUpdate, whereas DevExpress holds off the view's repainting until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            GridControl.SuspendLayout();
        }

        public void EndUpdate()
        {
            GridControl.ResumeLayout();
            GridControl.Invalidate();
        }

        public void ShowEditor()
        {
            GridControl.BeginEdit(true);
        }

        /// <summary>Writes the open editor's value to the row, leaving the editor open; a value
        /// already written is not written again.</summary>
        public void PostEditor()
        {
            if (GridControl.IsCurrentCellDirty)
                GridControl.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        internal void Attach(GridControl grid)
        {
            GridControl = grid;
            // A row removed from the bound list is still shown while the grid moves the selection
            // off it; that change is raised once the row is gone, when rows and list agree again.
            bool removing = false;
            EventHandler selectionChanged = delegate
            {
                IList list = (IList)ListBindingHelper.GetList(grid.DataSource);
                removing = list != null && grid.Rows.Count > list.Count;
                if (!removing && SelectionChanged != null)
                    SelectionChanged(this, new DevExpress.Data.SelectionChangedEventArgs());
            };
            grid.SelectionChanged += selectionChanged;
            grid.RowsRemoved += delegate
            {
                if (removing)
                    selectionChanged(grid, EventArgs.Empty);
            };
            grid.CurrentCellChanged += delegate
            {
                int previous = _focusedRowHandle;
                _focusedRowHandle = FocusedRowHandle;
                if (previous != _focusedRowHandle && FocusedRowChanged != null)
                    FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, _focusedRowHandle));
            };
            grid.CellBeginEdit += delegate (object sender, DataGridViewCellCancelEventArgs e)
            {
                CancelEventArgs args = new CancelEventArgs();
                if (ShowingEditor != null)
                    ShowingEditor(this, args);
                e.Cancel = args.Cancel;
            };
            // A tick is written to the row at once, so CheckedChanged handlers read the new value.
            grid.CellContentClick += delegate
            {
                if (grid.CurrentCell is DataGridViewCheckBoxCell)
                    grid.EndEdit();
            };
            grid.CellValueChanged += delegate (object sender, DataGridViewCellEventArgs e)
            {
                RepositoryItemCheckEdit check = e.RowIndex >= 0 ? ColumnAt(e.ColumnIndex).ColumnEdit as RepositoryItemCheckEdit : null;
                if (check != null)
                    check.RaiseCheckedChanged(this);
            };
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
        }

        internal void RaiseMouseDown(DXMouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        internal void LayOut(GridControl grid)
        {
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.CellBorderStyle = OptionsView.ShowHorzLines
                ? (OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal)
                : (OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None);
            grid.BorderStyle = BorderStyleMap.ToWinForms(BorderStyle);
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn shown;
                if (column.ColumnEdit is RepositoryItemCheckEdit)
                    shown = new DataGridViewCheckBoxColumn();
                else if (column.ColumnEdit is RepositoryItemImageComboBox)
                    shown = new DataGridViewImageColumn();
                else
                    shown = new DataGridViewTextBoxColumn();
                shown.Name = column.FieldName;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = column.Caption;
                shown.ToolTipText = column.ToolTip;
                shown.ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit;
                // Headers never sort here, where a DevExpress grid sorts by a column when its
                // header is clicked, by default.
                shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                shown.DefaultCellStyle.NullValue = null;
                shown.Tag = column;
                if (column.OptionsColumn.FixedWidth || !column.OptionsColumn.AllowSize)
                {
                    shown.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    shown.Resizable = DataGridViewTriState.False;
                    shown.Width = column.Width;
                }
                else
                {
                    shown.FillWeight = column.Width;
                }
                grid.Columns.Add(shown);
            }
        }

        private GridColumn ColumnAt(int columnIndex)
        {
            return (GridColumn)GridControl.Columns[columnIndex].Tag;
        }

        private object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            // A row removed from the source can still be painted once; it has no values.
            return row == null ? null : TypeDescriptor.GetProperties(row)[column.FieldName].GetValue(row);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            RepositoryItemImageComboBox images = column.ColumnEdit as RepositoryItemImageComboBox;
            // Only the matching item's image is shown in the cell; a DevExpress image combo box
            // cell also shows the item's text.
            if (images != null)
            {
                object value = e.Value;
                e.Value = NoImage;
                foreach (ImageComboBoxItem item in images.Items)
                {
                    if (Equals(item.Value, value) && item.ImageIndex >= 0)
                        e.Value = images.SmallImages.Images[item.ImageIndex];
                }
                e.FormattingApplied = true;
            }
            foreach (StyleFormatCondition condition in FormatConditions)
            {
                // Only Equal conditions are matched here; DevExpress conditions also include
                // comparisons such as Between and Greater.
                if (condition.Condition == FormatConditionEnum.Equal && (condition.ApplyToRow || condition.Column == column)
                    && Equals(GetRowCellValue(e.RowIndex, condition.Column), condition.Value1))
                    Apply(condition.Appearance, e.CellStyle);
            }
            // RowStyle is raised once for each formatted cell here, so handlers run several times
            // for one row, where DevExpress raises it once per row.
            if (RowStyle != null)
            {
                RowStyleEventArgs args = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, args);
                Apply(args.Appearance, e.CellStyle);
            }
        }

        private static void Apply(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (appearance.Options.UseBackColor)
                style.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor)
                style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont)
                style.Font = appearance.Font;
        }

        /// <summary>Draws a column's header image from Images.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || Images == null || ColumnAt(e.ColumnIndex).ImageIndex < 0)
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Image image = Images.Images[ColumnAt(e.ColumnIndex).ImageIndex];
            e.Graphics.DrawImage(image, e.CellBounds.X + (e.CellBounds.Width - image.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - image.Height) / 2);
            e.Handled = true;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumnPanel { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// AllowFocus is only stored, so cells of such a column can still take the focus here, unlike
    /// in DevExpress.
    /// </summary>
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
            AllowSize = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowSize { get; set; }
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            AllowFilter = true;
        }

        public bool AllowFilter { get; set; }
    }

    /// <summary>
    /// A column of a GridView: the FieldName property of the rows under Caption. It is shown when
    /// VisibleIndex is 0 or more, in VisibleIndex order.
    /// </summary>
    public class GridColumn : Component
    {
        private string _fieldName = string.Empty, _caption = string.Empty, _toolTip = string.Empty;
        private int _visibleIndex = -1, _width = 75, _imageIndex = -1;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
        }

        public string Name { get; set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public OptionsColumnFilter OptionsFilter { get; private set; }

        internal GridView View { get; set; }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; Changed(); }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Changed(); }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set { _columnEdit = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; Changed(); }
        }

        /// <summary>A column made visible without an index goes after the others.</summary>
        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set { VisibleIndex = value ? (_visibleIndex >= 0 ? _visibleIndex : int.MaxValue) : -1; }
        }

        private void Changed()
        {
            if (View != null && View.GridControl != null)
                View.GridControl.Bind();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        /// <summary>The column showing the given field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            if (_view.GridControl != null)
                _view.GridControl.Bind();
        }
    }
}
