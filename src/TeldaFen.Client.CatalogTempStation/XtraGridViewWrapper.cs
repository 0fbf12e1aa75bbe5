/*
 * Edits a catalog template as a flat list of rows in a DevExpress grid, with each group marked by
 * a GroupBegin row and a GroupEnd row around its items. Display parses the template XML into rows
 * in the BindingSource, CurrentXmlString turns them back into XML through CatalogXmlParser, and
 * CurrentTempIsValid checks that groups are paired and not nested. The constructor hooks mouse and
 * drag events so the selected rows can be dragged and dropped in front of another row. _hoverItem
 * and _highLight are shared by the drag handlers and RowStyle to paint the hovered row, and
 * _hitInfo from MouseDown drives MouseMove and MouseUp.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using TeldaFen.Interface;
using DevExpress.XtraEditors;
using System.Xml;
using TeldaFen.Client.CatalogPart;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.ComponentModel;

namespace TeldaFen.Client.CatalogTempStation
{
    class XtraGridViewWrapper
    {
        private GridControl _gridControl;
        private GridView _gridView;
        /// <summary>
        /// All row edits go through this list. The grid's DataSource must already be a
        /// BindingSource when the wrapper is built, since the cast yields null otherwise.
        /// </summary>
        private BindingSource _bindSource;

        private bool _highLight;
        private GridHitInfo _hitInfo;
        /// <summary>
        /// Row handle under the drag cursor, or -1 when the cursor is over no row.
        /// </summary>
        private int _hoverItem = -1;
        /// <summary>
        /// Starts at a value other than -1, so the first TryHighLightHoverItem call always
        /// refreshes a row.
        /// </summary>
        private int _lastHoverItem = -1111;
        /// <summary>
        /// Recomputed on every view MouseDown and read by ShowingEditor; it stays true until the
        /// first click.
        /// </summary>
        private bool canShowEditor = true;

        public XtraGridViewWrapper(GridControl gridControl, GridView gridView)
        {
            _gridControl = gridControl;
            _gridView = gridView;
            _bindSource = _gridControl.DataSource as BindingSource;

            _gridControl.DragOver += new DragEventHandler(gridControl_DragOver);
            _gridControl.DragLeave += new EventHandler(gridControl_DragLeave);
            _gridControl.DragDrop += new DragEventHandler(gridControl_DragDrop);
            _gridControl.MouseDown += new MouseEventHandler(gridControl_MouseDown);
            _gridControl.MouseMove += new MouseEventHandler(gridControl_MouseMove);
            _gridControl.MouseUp += new MouseEventHandler(gridControl_MouseUp);
            
            _gridView.MouseDown += new MouseEventHandler(_gridView_MouseDown);
            _gridView.ShowingEditor += new CancelEventHandler(_gridView_ShowingEditor);
            _gridView.RowStyle += new RowStyleEventHandler(_gridView_RowStyle);
        }

        public void Clear()
        {
            _bindSource.Clear();   
        }

        /// <summary>
        /// Turns one group into a GroupBegin row, its Item children and a GroupEnd row. bool.Parse
        /// accepts only "true" or "false" in any case and throws on other values.
        /// </summary>
        private void ProcessGroup(XmlNode xn)
        {
            string name = null, alterName = null;
            bool notNull = false, repeatable = false;

            foreach (XmlAttribute xa in xn.Attributes)
            {
                if (xa.Name == "Name")
                {
                    name = xa.Value;
                }
                else if (xa.Name == "AlterName")
                {
                    alterName = xa.Value;
                }
                else if (xa.Name == "NotNull")
                {
                    notNull = bool.Parse(xa.Value);
                }
                else if (xa.Name == "Repeatable")
                {
                    repeatable = bool.Parse(xa.Value);
                }
            }

            // A group without a Name adds nothing, not even its items. Nested Group elements are
            // never read, because only Item children are processed.
            if (!string.IsNullOrEmpty(name))
            {
                _bindSource.Add(new CatalogTempItemBindWrapper(name, alterName, CatalogRowType.GroupBegin, notNull, repeatable));

                foreach (XmlNode xCatalogItem in xn.ChildNodes)
                {
                    if (xCatalogItem.Name == "Item")
                    {
                        ProcessItem(xCatalogItem);
                    }
                }
                
                // The closing marker carries empty names. CurrentTempIsValid relies on each
                // GroupBegin being followed by one of these.
                _bindSource.Add(new CatalogTempItemBindWrapper("", "", CatalogRowType.GroupEnd, false, false));
            }
        }

        private void ProcessItem(XmlNode xn)
        {
            string name = null, alterName = null;

            CatalogRowType type = CatalogRowType.Invalid;
            bool notNull = false, repeatable = false;

            foreach (XmlAttribute xa in xn.Attributes)
            {
                if (xa.Name == "Name")
                {
                    name = xa.Value;
                }
                else if (xa.Name == "AlterName")
                {
                    alterName = xa.Value;
                }
                else if (xa.Name == "Type")
                {
                    try
                    {
                        // Parsing ignores case. An unknown type shows a message and falls back to
                        // Invalid, and an Invalid item is then dropped.
                        type = (CatalogRowType)Enum.Parse(typeof(CatalogRowType), xa.Value, true);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message.ToString());
                        type = CatalogRowType.Invalid;
                    }
                }
                else if (xa.Name == "NotNull")
                {
                    notNull = bool.Parse(xa.Value);
                }
                else if (xa.Name == "Repeatable")
                {
                    repeatable = bool.Parse(xa.Value);
                }
            }

            // An item needs both a Name and a Type. A missing Type attribute leaves the type as
            // Invalid, so that item is also skipped.
            if (!string.IsNullOrEmpty(name) && type != CatalogRowType.Invalid)
            {
                CatalogTempItemBindWrapper row = new CatalogTempItemBindWrapper(name, alterName, type, notNull, repeatable);
                _bindSource.Add(row);
            }
        }

        /// <summary>
        /// Rebuilds the rows from scratch in document order. For example, an ItemBlock holding Item
        /// A and then Group G with Item B yields A, GroupBegin G, B, GroupEnd.
        /// </summary>
        public void Display(ICatalogTemp temp)
        {
            _bindSource.Clear();

            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities in the content are not fetched.
            doc.XmlResolver = null;
            doc.InnerXml = temp.Content;
            XmlElement xe = doc.DocumentElement;
            // Content without /TemplateData/ItemBlock makes SelectSingleNode return null, and
            // ChildNodes then throws. Nodes other than Group and Item are ignored.
            XmlNodeList catalogItems = xe.SelectSingleNode("/TemplateData/ItemBlock").ChildNodes;
            foreach (XmlNode xnCatalogItem in catalogItems)
            {
                if (xnCatalogItem.Name == "Group")
                {
                    ProcessGroup(xnCatalogItem);
                }
                else if (xnCatalogItem.Name == "Item")
                {
                    ProcessItem(xnCatalogItem);
                }
            }
        }

        /// <summary>
        /// 获取目录模板中选中的行
        /// </summary>
        public List<ICatalogTempRow> SelectedRows
        {
            get
            {
                List<ICatalogTempRow> dataList = new List<ICatalogTempRow>();

                ICatalogTempRow item;
                // Rows come back in the order that GetSelectedRows reports them. Handles whose row
                // is not an ICatalogTempRow are skipped.
                foreach (int handle in _gridView.GetSelectedRows())
                {
                    item = _gridView.GetRow(handle) as ICatalogTempRow;
                    if (item != null)
                    {
                        dataList.Add(item);
                    }
                }

                return dataList;
            }
        }
        
        /// <summary>
        /// 获取在模板编辑器中当前编辑的模板Xml字符串
        /// </summary>
        public string CurrentXmlString
        {
            get
            {
                // The string is built as the head, then one fragment per row in list order, then
                // the tail. It therefore mirrors the current row order, group markers included.
                string xmlStr = CatalogXmlParser.CatalogTempXmlHead;
                for (int i = 0; i < _bindSource.Count; i++)
                {
                    ICatalogTempRow row = _bindSource[i] as ICatalogTempRow;
                    xmlStr += CatalogXmlParser.GetCatalogTempRowXmlString(row);
                }
                xmlStr += CatalogXmlParser.CatalogTempXmlTail;
                return xmlStr;
            }
        }

        /// <summary>
        /// 插入新模板行
        /// </summary>
        public void InsertRow(string name, string alterName, CatalogRowType type, bool notNull, bool repeatable)
        {
            CatalogTempItemBindWrapper row = new CatalogTempItemBindWrapper(name, alterName, type, notNull, repeatable);

            // The first selected row handle is passed straight to Insert as the list position. For
            // example, handle 3 puts the new row at index 3 and pushes the old row down. With no
            // selection, the row goes to the end.
            int selectIndex = -1;
            if (_gridView.GetSelectedRows().Length > 0)
            {
                selectIndex = _gridView.GetSelectedRows()[0];
            }
            
            if (selectIndex == -1)
            {
                _bindSource.Add(row);
                return;    
            }

            _bindSource.Insert(selectIndex, row);
        }

        public void DeleteSelected()
        {
            // The rows are collected first and then removed. Removing while walking the handles
            // would shift the rows that the later handles point to.
            List<ICatalogTempRow> waitForDeleted = new List<ICatalogTempRow>();

            ICatalogTempRow item;
            foreach (int handle in _gridView.GetSelectedRows())
            {
                item = _gridView.GetRow(handle) as ICatalogTempRow;
                if (item != null)
                {
                    waitForDeleted.Add(item);
                }
            }

            foreach (ICatalogTempRow item1 in waitForDeleted)
            {
                _bindSource.Remove(item1); 
            }
        }

        public bool CurrentTempIsValid
        {
            get
            {
                // A single flag tracks whether a group is open. For [Begin, X, End, Y] the result
                // is true. [Begin, Begin] and [End] both return false as soon as they are seen,
                // and [Begin, X] fails at the end check.
                bool checkState = false;
                for (int i = 0; i < _bindSource.Count; i++)
                {
                    ICatalogTempRow row = _bindSource[i] as ICatalogTempRow;

                    if (checkState)
                    {
                        if (row.Type == CatalogRowType.GroupBegin) //在一个Group未结束之前的重复出现
                        {
                            return false;
                        }
                        else if (row.Type == CatalogRowType.GroupEnd) //Group结束
                        {
                            checkState = false;
                        }
                    }
                    else
                    {
                        if (row.Type == CatalogRowType.GroupBegin) //Group开始
                        {
                            checkState = true;
                        }
                        else if (row.Type == CatalogRowType.GroupEnd) //未逢Group就发现Group结束
                        {
                            return false;
                        }
                    }
                }

                if (checkState) //在GroupBegin与GroupEnd不同时存在并出现一对
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Returns the row handle under the point, or -1 for headers, empty space and other areas
        /// outside a row.
        /// </summary>
        private int GetSelectRow(Point pnt)
        {
            GridHitInfo hitInfo = _gridView.CalcHitInfo(pnt);
            if (hitInfo.InRow)
            {
                return hitInfo.RowHandle;
            }

            return -1;
        }

        /// <summary>
        /// Refreshes only when the hovered row or the highlight state changed, so repeated DragOver
        /// events don't repaint. ResetItem makes the grid redraw that row, which runs RowStyle
        /// again.
        /// </summary>
        private void TryHighLightHoverItem(bool highLight)
        {
            if (_hoverItem != _lastHoverItem || _highLight != highLight)
            {
                _lastHoverItem = _hoverItem;
                _highLight = highLight;
                _bindSource.ResetItem(_gridView.GetDataSourceRowIndex(_hoverItem));
            }
        }

        private void gridControl_DragOver(object sender, DragEventArgs e)
        {
            // Only a List<ICatalogTempRow> payload, the type MouseMove sends, is accepted. Any
            // other data keeps the None effect.
            e.Effect = DragDropEffects.None;

            if (e.Data.GetDataPresent(typeof(List<ICatalogTempRow>)))
            {
                Point point = _gridControl.PointToClient(new Point(e.X, e.Y));

                #region 鼠标滑过的项变为深色
                // When the hover moves, the old row is un-highlighted before the new one is
                // highlighted, so only one row is dark at a time.
                int selectHandle = GetSelectRow(point);
                if (selectHandle != _hoverItem)
                {
                    TryHighLightHoverItem(false);
                    _hoverItem = selectHandle;
                    TryHighLightHoverItem(true);
                }
                #endregion

                List<ICatalogTempRow> dataSource = e.Data.GetData(typeof(List<ICatalogTempRow>)) as List<ICatalogTempRow>;
                ICatalogTempRow target = _gridView.GetRow(_hoverItem) as ICatalogTempRow;
                // Dropping onto one of the dragged rows is refused. Over empty space the target is
                // null and nothing in the list matches, so Move is shown, but DragDrop then
                // ignores the drop because _hoverItem is -1.
                ICatalogTempRow hasFind = dataSource.Find(
                    new Predicate<ICatalogTempRow>(delegate(ICatalogTempRow row) { return row == target; })
                     );

                if (hasFind == null)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }
        private void gridControl_DragLeave(object sender, EventArgs e)
        {
            if (_hoverItem >= 0)
            {
                TryHighLightHoverItem(false);
                _hoverItem = -1;
            }
        }
        /// <summary>
        /// Moves the dragged rows, in their dragged order, in front of the target row. For
        /// [A,B,C,D] with A and B dropped on D, removal leaves [C,D] and D is at 1, so A and B are
        /// inserted at 1 and 2, giving [C,A,B,D] with rows 1 to 2 selected.
        /// </summary>
        private void gridControl_DragDrop(object sender, DragEventArgs e)
        {
            if (_hoverItem >= 0)//仅当被放在某一现有项上时进行响应
            {
                List<ICatalogTempRow> dataSource = e.Data.GetData(typeof(List<ICatalogTempRow>)) as List<ICatalogTempRow>;
                ICatalogTempRow target = _gridView.GetRow(_hoverItem) as ICatalogTempRow;

                foreach (ICatalogTempRow row in dataSource)
                {
                    _bindSource.Remove(row);
                }

                // The index is taken after the removals so that it points at the target's new
                // position. This relies on DragOver keeping the target out of the dragged rows.
                int insertIndex = _bindSource.IndexOf(target);
                int beginHandle = insertIndex;
                foreach (ICatalogTempRow row in dataSource)
                {
                    _bindSource.Insert(insertIndex++, row);
                }

                // The list indices of the inserted block are used directly as row handles to
                // select it.
                _gridView.SelectRows(beginHandle, insertIndex - 1);
                TryHighLightHoverItem(false);
                _hoverItem = -1;
            }
        }

        private void gridControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Saves the press location for MouseMove, which decides whether to start a drag, and
            // for MouseUp, which handles selection.
            _hitInfo = _gridView.CalcHitInfo(new Point(e.X, e.Y));
        }

        void gridControl_MouseUp(object sender, MouseEventArgs e)
        {
            // A press outside any row or the column header panel clears the selection.
            if (_hitInfo == null || (!_hitInfo.InRow && !_hitInfo.InColumnPanel))
            {
                _gridView.ClearSelection();
                return;
            }

            // A right-click on an unselected row selects only that row. A right-click on a row
            // already in the selection keeps the whole multi-selection.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                if (_hitInfo.InRow)
                {
                    List<int> rows = new List<int>(_gridView.GetSelectedRows());

                    if (!rows.Contains(_hitInfo.RowHandle))
                    {
                        _gridView.ClearSelection();
                        _gridView.SelectRange(_hitInfo.RowHandle, _hitInfo.RowHandle);
                    }
                }
            }
        }

        private void gridControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (_hitInfo == null)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            
            // A drag starts only once the pointer leaves a system drag-size box centred on the
            // press point. With a 4x4 box and a press at (100,50), the box spans x 98 to 101, so
            // moving to (102,50) starts the drag.
            Rectangle smallRect = new Rectangle(
                new Point(_hitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2,
                _hitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2),
                SystemInformation.DragSize
                );

            if (!smallRect.Contains(new Point(e.X, e.Y)))
            {
                #region 拖拽目录模板行
                // Only a press that began inside a row cell starts a drag. The payload is the
                // current SelectedRows list, the same type that DragOver checks for.
                if (_hitInfo.InRowCell)
                {
                    _gridControl.DoDragDrop(SelectedRows, DragDropEffects.Move);                    
                }
                #endregion
            }          
 
        }

        private void _gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Paints only the row under the drag cursor while highlighting is on. Other rows keep
            // their normal appearance.
            if (e.RowHandle >= 0 && _hoverItem == e.RowHandle && _highLight == true)
            {
                e.Appearance.BackColor = Color.MidnightBlue;
            }
        }

        private void _gridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hit = view.CalcHitInfo(e.Location);
            // An editor opens only on a left double-click on the cell that already has focus, that
            // is, both the focused row and the focused column.
            canShowEditor = hit.InRowCell && e.Button == MouseButtons.Left && e.Clicks == 2 &&
                view.FocusedRowHandle == hit.RowHandle && view.FocusedColumn == hit.Column;
            if (canShowEditor)
            {
                view.ShowEditor();
                // Marks the mouse event handled so the grid does not process this click any
                // further after opening the editor.
                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            }
        }

         

        private void _gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // Only the Name and AlterName columns are gated. Since canShowEditor reflects the last
            // click, a single click blocks their editor, while other columns open as usual.
            if (view.FocusedColumn == view.Columns["Name"] || 
                view.FocusedColumn == view.Columns["AlterName"])
            {
                e.Cancel = !canShowEditor;
            }
        }
    }
}
