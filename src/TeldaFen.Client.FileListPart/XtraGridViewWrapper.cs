/*
 * Shows one folder's contents in a DevExpress grid and drives drag and drop between grid rows.
 * Display and Add fill a BindingSource with folder and file row wrappers, and set each row's
 * catalog and immutable flags from the catalog and file-manage services. Mouse handlers start a
 * drag of the selected rows. Drag handlers track the row under the pointer, have RowStyle paint
 * it, and pass the target folder to the presenter. The three service properties must be set before
 * Display, Add, Refresh or Find run, because those methods call them with no null check.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;

using TeldaFen.Client;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid;
using System.Drawing;
using TeldaFen.Client.FileListPart;
namespace TeldaFen.Client.FileListPart {
    internal class XtraGridViewWrapper {
        private GridControl _gridControl;
        private GridView _gridView;
        private BindingSource _bindSource;
        private IFileListPresenter _presenter;

        public IFileSystemService FileSysSvc {
            get { return _fileSysSvc; }
            set { _fileSysSvc = value; }
        }
        private IFileSystemService _fileSysSvc;

        public IFileManageService FileMngSvc {
            get { return _fileMngSvc; }
            set { _fileMngSvc = value; }
        }
        private IFileManageService _fileMngSvc;

        public ICatalogService CatalogSvc {
            get { return _catalogSvc; }
            set { _catalogSvc = value; }
        }
        private ICatalogService _catalogSvc;

        public XtraGridViewWrapper( GridControl gridControl, GridView gridView, IFileListPresenter presenter ) {
            _gridControl = gridControl;
            _gridView = gridView;
            _presenter = presenter;
            // Every row operation goes through this BindingSource, so the grid's DataSource must
            // already be a BindingSource when the wrapper is built.
            _bindSource = _gridControl.DataSource as BindingSource;

            _gridControl.DragOver += new DragEventHandler( gridControl_DragOver );
            _gridControl.DragLeave += new EventHandler( gridControl_DragLeave );
            _gridControl.DragDrop += new DragEventHandler( gridControl_DragDrop );
            _gridControl.MouseDown += new MouseEventHandler( gridControl_MouseDown );
            _gridControl.MouseMove += new MouseEventHandler( gridControl_MouseMove );
            _gridControl.MouseUp += new MouseEventHandler( gridControl_MouseUp );
            _gridView.RowStyle += new RowStyleEventHandler( _gridView_RowStyle );
        }

        public void Clear() {
            _bindSource.Clear();
        }

        /// <summary>
        /// Rebuilds the list from scratch, subfolders first and then files. An exception while
        /// enumerating shows a message, and the rows added before the failure stay in the list.
        /// </summary>
        public void Display( IFolder folder ) {
            Cursor.Current = Cursors.WaitCursor;

            _bindSource.Clear();
            if ( folder != null ) {
                // Only a real folder can be immutable here, either because its parent is immutable
                // or because the folder itself has a catalog. Every child inherits that flag.
                bool immutable = false;
                if ( folder.Type == FolderType.Folder ) {
                    immutable = FileMngSvc.ParentIsImmutable( folder.FullPath );
                    if ( !immutable ) {
                        immutable = CatalogSvc.IsHaveCatalog( folder.FullPath );
                    }
                }
                try {

                    IFileRow row;
                    foreach ( IFolder subFolder in folder.GetSubFolders() ) {
                        row = new FolderRowBindWrapper( subFolder );

                        row.HaveCatalog = CatalogSvc.IsHaveCatalog( subFolder.FullPath);
                        // A child with a catalog is always immutable. For example, in a folder
                        // that is not immutable, a file with a catalog gets Immutable true and its
                        // sibling without one gets false.
                        row.Immutable = row.HaveCatalog ? true : immutable;

                        _bindSource.Add( row );
                    }

                    IFileRow fileRow;
                    foreach ( IFile subFile in folder.GetSubFiles() ) {
                        fileRow = new FileRowBindWrapper( subFile );

                        fileRow.HaveCatalog = CatalogSvc.IsHaveCatalog( subFile.FullPath );
                        fileRow.Immutable = fileRow.HaveCatalog ? true : immutable;

                        _bindSource.Add( fileRow );
                    }
                }
                catch ( IOException exp) {
                    XtraMessageBox.Show( FileRowBindWrapper.PathTranslator.ToDisplayPath(exp.Message) );
                }
                catch ( UnauthorizedAccessException exp ) {
                    XtraMessageBox.Show( FileRowBindWrapper.PathTranslator.ToDisplayPath(exp.Message) );
                }
                catch ( InvalidOperationException exp ) {
                    XtraMessageBox.Show( FileRowBindWrapper.PathTranslator.ToDisplayPath(exp.Message) );
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds a new list on every read from the selected row handles. Selected rows that are
        /// not IFileRow instances are skipped.
        /// </summary>
        public List<IBasicFile> SelectedFiles {
            get {
                List<IBasicFile> list = new List<IBasicFile>();
                IFileRow fileRow;
                foreach ( int index in _gridView.GetSelectedRows() ) {
                    fileRow = _gridView.GetRow( index ) as IFileRow;
                    if ( fileRow != null ) {
                        list.Add( fileRow.File );
                    }
                }
                return list;
            }
        }


        /// <summary>
        /// Linear scan that compares with the file system service's IsSame rather than by
        /// reference. Returns null when no row matches.
        /// </summary>
        private IFileRow Find( IBasicFile file ) {
            foreach ( IFileRow row in _bindSource.List ) {
                if ( _fileSysSvc.IsSame( row.File, file ) ) {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a row only if no equivalent row is present, which stops duplicates from repeated
        /// notifications. A catalog makes the row immutable. Otherwise a real folder takes its
        /// parent's immutability.
        /// </summary>
        public void Add( IFolder folder ) {
            if ( Find( folder ) == null ) {
                IFileRow row = new FolderRowBindWrapper( folder );

                row.HaveCatalog = CatalogSvc.IsHaveCatalog( folder.FullPath );
                row.Immutable = row.HaveCatalog;
                if ( !row.HaveCatalog && folder.Type == FolderType.Folder ) {
                    row.Immutable = FileMngSvc.ParentIsImmutable( folder.FullPath );
                }
                _bindSource.Add( row );
            }
        }

        /// <summary>
        /// Same rule as the folder overload, except that the parent check applies to every file
        /// that has no catalog.
        /// </summary>
        public void Add(IFile file) {
            if ( Find( file ) == null ) {
                IFileRow row = new FileRowBindWrapper( file );
                row.HaveCatalog = CatalogSvc.IsHaveCatalog( file.FullPath );
                row.Immutable = row.HaveCatalog ;
                if ( !row.HaveCatalog ) {
                    row.Immutable = FileMngSvc.ParentIsImmutable( file.FullPath );
                }
                _bindSource.Add( row );
            }
        }

        /// <summary>
        /// Updates only HaveCatalog and leaves Immutable as it was. ResetItem makes the grid redraw
        /// that row.
        /// </summary>
        public void Refresh(IBasicFile file) {
            IFileRow row = Find( file );
            if ( row != null ) {
                row.HaveCatalog = CatalogSvc.IsHaveCatalog( file.FullPath );
                _bindSource.ResetItem( _bindSource.IndexOf( row ) );
            }
        }


        /// <summary>
        /// Row handle currently under a drag, or -1 when there is none.
        /// </summary>
        private int _hoverItem = -1;
        /// <summary>
        /// Starts at a value no row handle takes here, so the first TryHighLightHoverItem call
        /// always passes its change check.
        /// </summary>
        private int _lastHoverItem = -1111;
        private bool _highLight;

        /// <summary>
        /// Accepts only drags that carry a List&lt;IBasicFile&gt;; all other data gets
        /// DragDropEffects.None. KeyState bit 4 is Shift and bit 8 is Ctrl, and both are passed to
        /// the presenter.
        /// </summary>
        private void gridControl_DragOver( object sender, DragEventArgs e ) {
            e.Effect = DragDropEffects.None;
            if ( e.Data.GetDataPresent( typeof( List<IBasicFile> ) ) ) {
                Point p = _gridControl.PointToClient( new Point( e.X, e.Y ) );
                int index = GetSelectRow( p );
                if ( index != _hoverItem ) {
                    // Turns off the highlight on the old row, then turns it on for the new one, so
                    // only one row is ever painted.
                    TryHighLightHoverItem( false );
                    _hoverItem = index;
                    TryHighLightHoverItem( true );
                }
                if ( _presenter != null ) {
                    e.Effect = _presenter.GetDrapDropEffect(
                        e.Data.GetData( typeof( List<IBasicFile> ) ) as List<IBasicFile>,
                        ( index<0 ? null : ((_gridView.GetRow( index ) as IFileRow).File as IFolder) ), ( e.KeyState & 4 ) != 0, ( e.KeyState & 8 ) != 0 );
                }
            }
        }

        /// <summary>
        /// Does nothing when both the row and the highlight state are unchanged. Otherwise
        /// ResetItem on the data-source index makes the grid repaint that row, and RowStyle then
        /// applies the new colour.
        /// </summary>
        void TryHighLightHoverItem( bool highLight ) {
            if ( _hoverItem != _lastHoverItem || _highLight!= highLight) {
                _lastHoverItem = _hoverItem;
                _highLight = highLight;
                _bindSource.ResetItem( _gridView.GetDataSourceRowIndex( _hoverItem ) );
            }
        }

        /// <summary>
        /// Returns the row handle under a client point, or -1 when the point is outside the rows.
        /// </summary>
        int GetSelectRow( Point pnt ) {
            GridHitInfo hi = _gridView.CalcHitInfo( pnt );
            if ( hi.InRow )
                return hi.RowHandle;
            return -1;
        }

        private void gridControl_DragLeave( object sender, EventArgs e ) {
            if ( _hoverItem >= 0 ) {
                TryHighLightHoverItem( false );
                _hoverItem = -1;
            }
        }

        /// <summary>
        /// Uses the row saved by the last DragOver as the target and the effect that DragOver
        /// chose. It does not hit-test again.
        /// </summary>
        private void gridControl_DragDrop( object sender, DragEventArgs e ) {
            if ( _presenter != null ) {
                _presenter.DragDrop(
                    e.Data.GetData( typeof( List<IBasicFile> ) ) as List<IBasicFile>,
                    ( _hoverItem < 0 ? null : ( (_gridView.GetRow( _hoverItem ) as IFileRow).File as IFolder) ), e.Effect );
            }
            if ( _hoverItem >= 0 ) {
                TryHighLightHoverItem( false );
                _hoverItem = -1;
            }
        }



        private GridHitInfo _hitInfo;

        private void gridControl_MouseDown( object sender, MouseEventArgs e ) {
            // Saves the press position for MouseUp and for the drag threshold in MouseMove.
            _hitInfo = _gridView.CalcHitInfo( new Point( e.X, e.Y ) );
        }

        private void gridControl_MouseUp( object sender, MouseEventArgs e ) {
            // A click outside the rows and the column header clears the selection.
            if ( _hitInfo == null || !_hitInfo.InRow && !_hitInfo.InColumnPanel ) {
                _gridView.ClearSelection();
                return;
            }
            // A right click on an unselected row selects only that row. A right click on a
            // selected row keeps the multi-selection.
            if ( e.Button == MouseButtons.Right && e.Clicks == 1 && _hitInfo.InRow ) {
                List<int> selectedRows = new List<int>( _gridView.GetSelectedRows() );
                if ( !selectedRows.Contains( _hitInfo.RowHandle ) ) {
                    _gridView.ClearSelection();
                    _gridView.SelectRange( _hitInfo.RowHandle, _hitInfo.RowHandle );
                }
            }
        }

        private void gridControl_MouseMove( object sender, MouseEventArgs e ) {
            if ( _hitInfo == null )
                return;
            if ( e.Button != MouseButtons.Left )
                return;

            // Rectangle the size of the system drag size, centred on the press point. For example,
            // with a 4x4 drag size and a press at (100,50), the rectangle starts at (98,48), so
            // moving to (103,50) starts a drag.
            Rectangle dragRect = new Rectangle(
                    new Point(
                        _hitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2,
                        _hitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2 ),
                        SystemInformation.DragSize );

            if ( !dragRect.Contains( new Point( e.X, e.Y ) ) && _hitInfo.InRowCell ) {
                // File paths in the FileDrop format let targets outside the application receive
                // the drag.
                string[] filesList = new string[SelectedFiles.Count];
                for ( int i = 0; i < SelectedFiles.Count; i++ )
                    filesList[i] = SelectedFiles[i].FullPath;
                DataObject dobj = new DataObject( DataFormats.FileDrop, filesList );
                // Outside briefcase mode the file list is attached for in-grid drops. In briefcase
                // mode only a marker type with null data is set. DoDragDrop blocks until the drag
                // finishes.
                if ( _presenter == null || ( _presenter != null && !_presenter.BriefcaseMode ) ) {
                    dobj.SetData( typeof( List<IBasicFile> ), SelectedFiles );
                } else if ( _presenter != null && _presenter.BriefcaseMode ) {
                    dobj.SetData( typeof( IBriefcaseDragMark ), null );
                }
                _gridControl.DoDragDrop( dobj, DragDropEffects.Copy | DragDropEffects.Move );
            }
        }

        void _gridView_RowStyle( object sender, RowStyleEventArgs e ) {
            // Paints the hovered row only while a drag highlight is active and the handle is a
            // real row.
            if ( e.RowHandle >= 0 && _hoverItem == e.RowHandle && _highLight ) {
                e.Appearance.BackColor = Color.LightBlue;
            }
        }
    }
}
