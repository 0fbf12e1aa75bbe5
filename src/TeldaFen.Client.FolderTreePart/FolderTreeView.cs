/*
 * Shows a lazily loaded folder tree in a DevExpress tree list and passes the user's actions to a
 * presenter that is injected through the Presenter setter. Each node's Tag holds a NodeTag with
 * the folder, its fore colour and a flag telling whether its subfolders were loaded; ExpandNode
 * fills nodes a fixed number of levels deep so expand buttons appear before the user opens a node.
 * A right-click focuses the clicked node only while the context menu is open, and _menuNode keeps
 * that temporary focus change from being reported as a selection change. Dragging a node sends its
 * folder both as a file path and as a List<IBasicFile>, and drops accept only the list form. The
 * explicit IFolderTreeView members let the presenter find, add, rename, remove and refresh nodes
 * by folder or path.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TeldaFen.Client.FilePropertyPart;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FolderTreePart {

    /// <summary>
    /// FolderTree的User Control视图
    /// </summary>
    [SmartPart]
    public class FolderTreeView : DevExpress.XtraEditors.XtraUserControl, IFolderTreeView {

        /// <summary>
        /// Set once by the Presenter setter; Load, the service properties and nearly every handler
        /// dereference it, so the view cannot be used before injection.
        /// </summary>
        private FolderTreeViewPresenter _presenter;

        /// <summary>
        /// The setter also points the presenter back at this view, so view and presenter reference
        /// each other from the moment of injection.
        /// </summary>
        [CreateNew]
        public FolderTreeViewPresenter Presenter {
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Disposes the presenter this view holds, then the designer components that own the
        /// context menu.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_presenter != null) {
                    _presenter.Dispose();
                }
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills the whole control at (0,0), which lets MouseUp treat tree client coordinates as
        /// control coordinates when placing the context menu.
        /// </summary>
        private CustomTreeList treeView1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        /// <summary>
        /// Not assigned as the ContextMenuStrip of any control; treeView1_MouseUp shows it by hand
        /// after adjusting focus.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// These menu items get no Click handlers here; FolderTreeView_Load binds each one to a
        /// WorkItem command.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mapWorkSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeDisplaySettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setSearchPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToSearchPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showPropToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToPasteListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToPasteListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem catalogToolStripMenuItem;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new TeldaFen.Client.FolderTreePart.CustomTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setSearchPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToSearchPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mapWorkSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addToPasteListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToPasteListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.changeDisplaySettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.catalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeView1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Advanced;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.OptionsBehavior.DragNodes = false;
            this.treeView1.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeView1.OptionsBehavior.ImmediateEditor = false;
            this.treeView1.OptionsView.ShowColumns = false;
            this.treeView1.OptionsView.ShowHorzLines = false;
            this.treeView1.OptionsView.ShowIndicator = false;
            this.treeView1.OptionsView.ShowVertLines = false;
            this.treeView1.Size = new System.Drawing.Size(359, 374);
            this.treeView1.TabIndex = 0;
            this.treeView1.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeView1_NodeCellStyle);
            this.treeView1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeView1_AfterFocusNode);
            this.treeView1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeView1_CellValueChanged);
            this.treeView1.ShowingEditor += new CancelEventHandler(this.treeView1_ShowingEditor);
            this.treeView1.DragDrop += new DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragOver += new DragEventHandler(this.treeView1_DragOver);
            this.treeView1.DragLeave += new EventHandler(this.treeView1_DragLeave);
            this.treeView1.MouseDown += new MouseEventHandler(this.treeView1_MouseDown);
            this.treeView1.MouseMove += new MouseEventHandler(this.treeView1_MouseMove);
            this.treeView1.MouseUp += new MouseEventHandler(this.treeView1_MouseUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setSearchPathToolStripMenuItem,
            this.addToSearchPathToolStripMenuItem,
            this.toolStripSeparator4,
            this.mapWorkSectionToolStripMenuItem,
            this.toolStripSeparator3,
            this.renameToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator2,
            this.addToPasteListToolStripMenuItem,
            this.pasteToPasteListToolStripMenuItem,
            this.toolStripSeparator5,
            this.changeDisplaySettingToolStripMenuItem,
            this.showPropToolStripMenuItem,
            this.catalogToolStripMenuItem,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(177, 364);
            this.contextMenuStrip1.Closing += new ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // setSearchPathToolStripMenuItem
            // 
            this.setSearchPathToolStripMenuItem.Name = "setSearchPathToolStripMenuItem";
            this.setSearchPathToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.setSearchPathToolStripMenuItem.Text = Properties.Resources.Search;
            // 
            // addToSearchPathToolStripMenuItem
            // 
            this.addToSearchPathToolStripMenuItem.Name = "addToSearchPathToolStripMenuItem";
            this.addToSearchPathToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.addToSearchPathToolStripMenuItem.Text = Properties.Resources.AddToSearch;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(173, 6);
            // 
            // mapWorkSectionToolStripMenuItem
            // 
            this.mapWorkSectionToolStripMenuItem.Name = "mapWorkSectionToolStripMenuItem";
            this.mapWorkSectionToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.mapWorkSectionToolStripMenuItem.Text = "mapWorkSection";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(173, 6);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.renameToolStripMenuItem.Text = Properties.Resources.Rename;
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.deleteToolStripMenuItem.Text = Properties.Resources.Delete;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.cutToolStripMenuItem.Text = Properties.Resources.Cut;
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.copyToolStripMenuItem.Text = Properties.Resources.Copy;
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.pasteToolStripMenuItem.Text = Properties.Resources.Paste;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(173, 6);
            // 
            // addToPasteListToolStripMenuItem
            // 
            this.addToPasteListToolStripMenuItem.Name = "addToPasteListToolStripMenuItem";
            this.addToPasteListToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.addToPasteListToolStripMenuItem.Text = Properties.Resources.AddToPasteList;
            // 
            // pasteToPasteListToolStripMenuItem
            // 
            this.pasteToPasteListToolStripMenuItem.Name = "pasteToPasteListToolStripMenuItem";
            this.pasteToPasteListToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.pasteToPasteListToolStripMenuItem.Text = Properties.Resources.PasteToPasteList;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(173, 6);
            // 
            // changeDisplaySettingToolStripMenuItem
            // 
            this.changeDisplaySettingToolStripMenuItem.Name = "changeDisplaySettingToolStripMenuItem";
            this.changeDisplaySettingToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.changeDisplaySettingToolStripMenuItem.Text = Properties.Resources.DisplaySetting;
            // 
            // showPropToolStripMenuItem
            // 
            this.showPropToolStripMenuItem.Name = "showPropToolStripMenuItem";
            this.showPropToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.showPropToolStripMenuItem.Text = Properties.Resources.Property;
            // 
            // catalogToolStripMenuItem
            // 
            this.catalogToolStripMenuItem.Name = "catalogToolStripMenuItem";
            this.catalogToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.catalogToolStripMenuItem.Text = Properties.Resources.Catalog;
            this.catalogToolStripMenuItem.Visible = false;
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.refreshToolStripMenuItem.Text = Properties.Resources.Refresh;
            // 
            // FolderTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.Name = "FolderTreeView";
            this.Size = new System.Drawing.Size(359, 374);
            ((System.ComponentModel.ISupportInitialize)(this.treeView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Resolved from the presenter's WorkItem on every access, so it works only after the
        /// presenter is set.
        /// </summary>
        public TeldaFen.Interface.Services.ICatalogService CatalogSvc {
            get { return _presenter.WorkItem.Services.Get<TeldaFen.Interface.Services.ICatalogService>(); }
        }

        public IFileSystemService FileSysSvc {
            get { return _presenter.WorkItem.Services.Get<IFileSystemService>(); }
        }

        public TeldaFen.Interface.Services.IFileManageService FileMngSvc {
            get { return _presenter.WorkItem.Services.Get<TeldaFen.Interface.Services.IFileManageService>(); }
        }


        /// <summary>
        /// Node under the last right-click while the context menu is open; while it is non-null,
        /// focus changes are not reported to the presenter.
        /// </summary>
        private TreeListNode _menuNode = null;
        /// <summary>
        /// Node that had focus before a right-click moved focus, restored when the menu closes.
        /// </summary>
        private TreeListNode _lastSelNode = null;
        /// <summary>
        /// Hit test taken at mouse-down and used by MouseMove as the drag origin; null means no
        /// drag can start.
        /// </summary>
        private TreeListHitInfo _hitInfo = null;
        /// <summary>
        /// Node under the pointer during the current drag, recorded by DragOver and read by
        /// DragDrop as the target.
        /// </summary>
        private TreeListNode _dropNode = null;


        /// <summary>
        /// Local mode is the default and is set before the designer code runs; the control's Load
        /// event does the setup that needs the presenter.
        /// </summary>
        public FolderTreeView() {
            _localMode = true;
            InitializeComponent();
            this.Load += new EventHandler(FolderTreeView_Load);
        }

        /// <summary>
        /// Shares _localMode with the explicit IFolderTreeView.LocalMode, so both report and change
        /// the same flag.
        /// </summary>
        public bool LocalMode {
            get {
                return _localMode;
            }
            set {
                _localMode = value;
            }
        }

        #region Event Handler

        /// <summary>
        /// Runs once the control loads, after injection: it binds the menu items to commands, shows
        /// the catalog item only if the catalog service reports itself available, and only then
        /// tells the presenter the view is ready and refreshes command states.
        /// </summary>
        private void FolderTreeView_Load(object sender, EventArgs e) {
            treeView1.SelectImageList = _presenter.ImageProvider.ImageList;
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);

            //initial command invoker
            _presenter.WorkItem.Commands["MapWorkSectionDrive"].AddInvoker(mapWorkSectionToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["ChangeFolderTreeDisplaySetting"].AddInvoker(changeDisplaySettingToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["SetSearchPath"].AddInvoker(setSearchPathToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["AddToSearchPath"].AddInvoker(addToSearchPathToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["DeleteFolderInFolderTree"].AddInvoker(deleteToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["RenameInFolderTree"].AddInvoker(renameToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["ShowPropertyInFolderTree"].AddInvoker(showPropToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["CutInFolderTree"].AddInvoker(cutToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["CopyInFolderTree"].AddInvoker(copyToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["PasteInFolderTree"].AddInvoker(pasteToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["AddToPasteListInFolderTree"].AddInvoker(addToPasteListToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["PasteToPasteListInFolderTree"].AddInvoker(pasteToPasteListToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["TreeRefresh"].AddInvoker(refreshToolStripMenuItem, "Click");
            if (CatalogSvc.IsAvailable()) {
                catalogToolStripMenuItem.Visible = true;
                _presenter.WorkItem.Commands["ShowCatalogInFolderTree"].AddInvoker(catalogToolStripMenuItem, "Click");
            }

            _presenter.OnViewReady();
            _presenter.UpdateCommandsStatus();
        }

        /// <summary>
        /// Loads two levels below the node being opened, so its children already have their own
        /// children and show expand buttons.
        /// </summary>
        private void treeView1_BeforeExpand(object sender, BeforeExpandEventArgs e) {
            ExpandNode(e.Node, 2);
        }

        /// <summary>
        /// Skips the notification while a context menu owns the focus change, so right-clicking a
        /// node does not count as selecting it.
        /// </summary>
        private void treeView1_AfterFocusNode(object sender, NodeEventArgs e) {
            if (_menuNode == null) {
                _presenter.SelectedFolderChange();
            }
        }

        /// <summary>
        /// Restores the earlier focus while _menuNode is still set, so that restore is also kept
        /// from the presenter, and only then clears _menuNode.
        /// </summary>
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
            if (_lastSelNode != null) {
                treeView1.FocusedNode = _lastSelNode;
                _lastSelNode = null;
            }
            _menuNode = null;
        }

        /// <summary>
        /// Refreshes command enablement each time the menu opens and rebuilds the map item's text
        /// and check mark from the current drive mapping.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            _presenter.UpdateCommandsStatus();
            mapWorkSectionToolStripMenuItem.Text = String.Format(Properties.Resources.MapWorkSectionTo, SectionNames.WORK, _presenter.DriveMapSvc.WorkSectionDrive);
            mapWorkSectionToolStripMenuItem.Checked = _presenter.DriveMapSvc.IsMapped(_presenter.DriveMapSvc.WorkSectionDrive);
        }

        /// <summary>
        /// Starts from no effect and changes it only when the data carries a List&lt;IBasicFile&gt;
        /// and the pointer is over a node; a drag that carries only a file path is refused.
        /// </summary>
        private void treeView1_DragOver(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.None;
            if (e.Data.GetDataPresent(typeof(List<IBasicFile>))) {
                TreeListNode node = treeView1.CalcHitInfo(treeView1.PointToClient(Control.MousePosition)).Node;
                if (!Object.ReferenceEquals(_dropNode, node)) {
                    _dropNode = node;
                }
                if (node != null) {
                    List<IBasicFile> files = e.Data.GetData(typeof(List<IBasicFile>)) as List<IBasicFile>;
                    // Bits 2 and 3 of KeyState are passed to the presenter as the ctrl and shift
                    // flags.
                    bool ctrl = ((e.KeyState & 1 << 2) != 0);
                    bool shift = ((e.KeyState & 1 << 3) != 0);
                    // The presenter chooses the effect from the dragged files, the target folder
                    // and the modifier flags.
                    e.Effect = _presenter.GetDrapDropEffect(files, (node.Tag as NodeTag).Folder, ctrl, shift);
                }
            }
        }

        /// <summary>
        /// Clears the target so a drag that left the tree carries no stale node.
        /// </summary>
        private void treeView1_DragLeave(object sender, EventArgs e) {
            if (_dropNode != null) {
                _dropNode = null;
            }
        }

        /// <summary>
        /// Drops on the node recorded by the last DragOver; the presenter moves when the effect is
        /// Move and copies otherwise.
        /// </summary>
        private void treeView1_DragDrop(object sender, DragEventArgs e) {
            List<IBasicFile> files = e.Data.GetData(typeof(List<IBasicFile>)) as List<IBasicFile>;
            _presenter.DragDrop(files, (_dropNode.Tag as NodeTag).Folder,
                      e.Effect == DragDropEffects.Move);
            _dropNode = null;
        }

        /// <summary>
        /// Paints each node's text in the colour stored on its tag, which NodeColor sets from the
        /// catalog state.
        /// </summary>
        private void treeView1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e) {
            if (e.Node.Tag != null) {
                e.Appearance.ForeColor = (e.Node.Tag as NodeTag).ForeColor;
            }
        }

        /// <summary>
        /// Passes an edited label to the presenter as a rename; a null value changes nothing.
        /// </summary>
        private void treeView1_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if (e.Value == null) {
                return;
            }
            NodeTag oldTag = e.Node.Tag as NodeTag;
            if (!_presenter.TryRename((e.Node.Tag as NodeTag).Folder, e.Value.ToString())) {
                e.Node.Tag = oldTag;
            }
        }

        /// <summary>
        /// Cancels in-place editing when nothing is selected or the selected folder is fixed.
        /// </summary>
        private void treeView1_ShowingEditor(object sender, CancelEventArgs e) {
            if (((IFolderTreeView)this).SelectedFolder == null ||
                ((IFolderTreeView)this).SelectedFolder.IsFixed) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A left release clears the drag origin so later moves cannot start a drag; a right
        /// release focuses the hit node, remembers the previous focus and shows the menu even when
        /// no node was hit.
        /// </summary>
        private void treeView1_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                _hitInfo = null;
                return;
            } else if (e.Button == MouseButtons.Right) {
                TreeListHitInfo hi = treeView1.CalcHitInfo(treeView1.PointToClient(Control.MousePosition));
                _menuNode = hi.Node;
                if (_menuNode != null) {
                    _lastSelNode = treeView1.FocusedNode;
                    treeView1.FocusedNode = _menuNode;
                }
                Point screenPoint = PointToScreen(new Point(e.X, e.Y));
                contextMenuStrip1.Show(screenPoint.X, screenPoint.Y);
            }
        }

        /// <summary>
        /// Starts a drag only while the left button is held and the pointer has left a DragSize box
        /// centred on the press point: with a 4×4 size and a press at (100,50) the box spans x
        /// 98–101, so a move to (102,50) starts the drag.
        /// </summary>
        private void treeView1_MouseMove(object sender, MouseEventArgs e) {
            if (_hitInfo == null) {
                return;
            }
            if (e.Button != MouseButtons.Left) {
                return;
            }
            Rectangle area = new Rectangle(
                   new Point(_hitInfo.MousePoint.X - SystemInformation.DragSize.Width / 2, _hitInfo.MousePoint.Y - SystemInformation.DragSize.Height / 2),
                   SystemInformation.DragSize);
            if (!area.Contains(new Point(e.X, e.Y))) {
                if (_hitInfo.Node != null) {
                    List<IBasicFile> fileList = new List<IBasicFile>();
                    IFolder folder = (_hitInfo.Node.Tag as NodeTag).Folder;
                    fileList.Add(folder);
                    // Offers the folder as a shell file-drop path and as the typed list that this
                    // tree's own DragOver accepts.
                    DataObject data = new DataObject(DataFormats.FileDrop, new string[] { folder.FullPath });
                    data.SetData(typeof(List<IBasicFile>), fileList);
                    DoDragDrop(data, DragDropEffects.Copy | DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Recorded on every button press; MouseMove uses it only while the left button is held.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e) {
            _hitInfo = treeView1.CalcHitInfo(new Point(e.X, e.Y));
        }

        #endregion

        #region IFolderTreeView Members

        /// <summary>
        /// Decides in RefreshComputer whether the local, private, work and search sections are
        /// managed.
        /// </summary>
        private bool _localMode; //true,本地模式；false，库模式
        bool IFolderTreeView.LocalMode {
            get {
                return _localMode;
            }
            set {
                _localMode = value;
            }
        }

        /// <summary>
        /// Builds the tree from a single root folder, loads three levels below it and opens the
        /// root and its direct children.
        /// </summary>
        void IFolderTreeView.Init(IFolder folder) {
            TreeListNode root = CreateTreeNode(null, folder);
            ExpandNode(root, 3);
            root.Expanded = true;
            foreach (TreeListNode node in root.Nodes) {
                node.Expanded = true;
            }
        }

        /// <summary>
        /// The getter returns the focused node's folder; the setter first tries a child of the
        /// focused node and otherwise searches the whole tree, leaving focus unchanged when no node
        /// matches.
        /// </summary>
        IFolder IFolderTreeView.SelectedFolder {
            get {
                if (treeView1.FocusedNode == null) {
                    return null;
                }
                return (treeView1.FocusedNode.Tag as NodeTag).Folder;
            }
            set {
                if (!TryCurrentChild(value)) {
                    TreeListNode node = FindNodeInWholeTree(treeView1.Nodes, value);
                    if (node != null) {
                        treeView1.FocusedNode = node;
                    }
                }
            }
        }

        /// <summary>
        /// The first top-level node is taken as the computer, the parent of every section node.
        /// </summary>
        IFolder IFolderTreeView.Computer {
            get {
                if (treeView1.Nodes.Count == 0) {
                    return null;
                }
                return (treeView1.Nodes[0].Tag as NodeTag).Folder;
            }
        }

        /// <summary>
        /// Looks only among the loaded section nodes, so it returns null when the search section is
        /// hidden.
        /// </summary>
        IFolder IFolderTreeView.SearchSection {
            get {
                TreeListNode node = FindSectionNodeInComputer(FolderType.SearchSection);
                if (node != null) {
                    return (node.Tag as NodeTag).Folder;
                }
                return null;
            }
        }

        /// <summary>
        /// Adds or removes each section node directly under the computer; public and exchange are
        /// handled in both modes, the rest only in local mode, and private also needs the presenter
        /// to allow it.
        /// </summary>
        void IFolderTreeView.RefreshComputer(IDisplaySetting setting) {
            //各个SECTION
            if (_localMode) {
                Display(FolderType.Local, setting.ShowLocal);
            }
            Display(FolderType.PublicSection, setting.ShowPublic);
            Display(FolderType.ExchangeSection, setting.ShowExchange);
            if (_localMode) {
                Display(FolderType.PrivateSection, setting.ShowPrivate && _presenter.EnablePrivateSection);
                Display(FolderType.WorkSpace, setting.ShowWork);
                Display(FolderType.SearchSection, setting.ShowSearch);
            }
        }

        /// <summary>
        /// Rebuilds the selected node: a fresh NodeTag with its loaded flag cleared makes
        /// ExpandNode read the subfolders from the folder again, two levels deep.
        /// </summary>
        void IFolderTreeView.RefreshCurrent() {
            IFolder selFolder = ((IFolderTreeView)this).SelectedFolder;
            if (selFolder != null) {
                TreeListNode node = FindNodeInWholeTree(treeView1.Nodes, selFolder);
                if (node != null) {
                    node.Nodes.Clear();
                    node.Tag = new NodeTag(selFolder);
                    _presenter.CheckSectionNodeName(node);
                    ExpandNode(node, 2);
                    node.Expanded = true;
                    foreach (TreeListNode item in node.Nodes) {
                        item.Expanded = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first node whose folder path matches exactly; an unknown path does nothing.
        /// </summary>
        void IFolderTreeView.Remove(string path) {
            TreeListNode node = FindNodeInWholeTree(treeView1.Nodes, path);
            if (node != null) {
                treeView1.DeleteNode(node);
            }
        }

        /// <summary>
        /// Moves the node's folder object to the combined new path, then reloads its children so
        /// their paths follow the new one.
        /// </summary>
        void IFolderTreeView.Rename(string path, string newName) {
            TreeListNode node = FindNodeInWholeTree(treeView1.Nodes, path);
            if (node != null) {
                IFolder selFolder = (node.Tag as NodeTag).Folder;
                ((IPathChangable)(selFolder)).SetPath(_presenter.FileSysSvc.CombineNewPath(path, newName));
                node.Nodes.Clear();
                node.Tag = new NodeTag(selFolder);
                ExpandNode(node, 2);
            }
        }

        /// <summary>
        /// Focuses the node before opening the editor so ShowingEditor checks that folder.
        /// </summary>
        void IFolderTreeView.BeginLabelEdit(IFolder folder) {
            TreeListNode node = FindNodeInWholeTree(treeView1.Nodes, folder);
            if (node != null) {
                treeView1.FocusedNode = node;
                treeView1.ShowEditor();
            }
        }

        IFolder IFolderTreeView.FindFolder(string path) {
            TreeListNode node = FindNodeInWholeTree(treeView1.Nodes, path);
            if (node != null) {
                return (node.Tag as NodeTag).Folder;
            }
            return null;
        }

        /// <summary>
        /// Adds the folder only if its parent's node is already in the tree.
        /// </summary>
        void IFolderTreeView.AddFolder(IFolder folder) {
            TreeListNode parentNode = FindNodeInWholeTree(treeView1.Nodes, folder.Parent);
            if (parentNode != null) {
                AddNode(parentNode, folder);
            }
        }

        /// <summary>
        /// Recomputes the node colour after the folder's catalog state changes; the tree repaints
        /// it through NodeCellStyle.
        /// </summary>
        void IFolderTreeView.UpdateCatalogState(IFolder folder) {
            TreeListNode node = FindNodeInWholeTree(treeView1.Nodes, folder);
            if (node != null) {
                (node.Tag as NodeTag).ForeColor = NodeColor(folder.FullPath);
            }
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Depth-first search that checks each node before its subtree and returns the first node
        /// that FileSysSvc.IsSame matches, or null.
        /// </summary>
        private TreeListNode FindNodeInWholeTree(TreeListNodes nodeCollection, IFolder folder) {
            foreach (TreeListNode node in nodeCollection) {
                if (_presenter.FileSysSvc.IsSame((node.Tag as NodeTag).Folder, folder)) {
                    return node;
                } else {
                    TreeListNode sub = FindNodeInWholeTree(node.Nodes, folder);
                    if (sub != null) {
                        return sub;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same search with exact, case-sensitive comparison of full paths; null or empty paths
        /// match nothing.
        /// </summary>
        private TreeListNode FindNodeInWholeTree(TreeListNodes nodeCollection, string path) {
            if (String.IsNullOrEmpty(path)) {
                return null;
            }
            foreach (TreeListNode node in nodeCollection) {
                if ((node.Tag as NodeTag).Folder.FullPath == path) {
                    return node;
                } else {
                    TreeListNode sub = FindNodeInWholeTree(node.Nodes, path);
                    if (sub != null) {
                        return sub;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Handles the usual case of opening a child of the focused folder without a whole-tree
        /// search, adding the child node if it is not loaded yet and preloading two levels under
        /// it; root folders, having no parent, always return false.
        /// </summary>
        private bool TryCurrentChild(IFolder value) {
            if (value.Parent == null) {
                return false;
            }
            IFolder folder = ((IFolderTreeView)this).SelectedFolder;
            if (_presenter.FileSysSvc.IsSame(folder, value.Parent)) {//如果是当前节点的子节点
                TreeListNode child = null;
                foreach (TreeListNode currentChild in treeView1.FocusedNode.Nodes) {
                    if (_presenter.FileSysSvc.IsSame((currentChild.Tag as NodeTag).Folder, value)) {
                        child = currentChild;
                        break;
                    }
                }
                if (child == null) {
                    child = AddNode(treeView1.FocusedNode, value);
                }
                treeView1.FocusedNode = child;
                ExpandNode(child, 2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Three cases: shown, absent from the tree and present under the computer folder means add
        /// it; present in the tree but hidden or no longer a subfolder means delete it; anything
        /// else leaves the tree unchanged.
        /// </summary>
        private void Display(FolderType type, bool show) {
            TreeListNode node = FindSectionNodeInComputer(type);
            IFolder folder = FindSectionInComputer(type);
            if (show && node == null && folder != null) {
                node = AddNode(treeView1.Nodes[0], folder);
                ExpandNode(node, 2);
            } else if (node != null) {
                if (folder == null || !show) {
                    treeView1.DeleteNode(node);
                }
            }
        }

        /// <summary>
        /// Asks the computer folder itself rather than the tree, so it also finds sections that are
        /// not displayed; it expects the computer node to exist.
        /// </summary>
        private IFolder FindSectionInComputer(FolderType type) {
            IFolder computer = ((IFolderTreeView)this).Computer;
            IEnumerable<IFolder> folders = computer.GetSubFolders();
            foreach (IFolder folder in folders) {
                if (folder.Type == type) {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches only the loaded child nodes of the first top-level node, so a root node must
        /// already exist.
        /// </summary>
        private TreeListNode FindSectionNodeInComputer(FolderType type) {
            TreeListNode node = null;
            foreach (TreeListNode child in treeView1.Nodes[0].Nodes) {
                if ((child.Tag as NodeTag).Folder.Type == type) {
                    node = child;
                    break;
                }
            }
            return node;
        }

        /// <summary>
        /// Marks the parent's subfolders as loaded, so ExpandNode will not enumerate the parent
        /// again and add duplicate children.
        /// </summary>
        private TreeListNode AddNode(TreeListNode parent, IFolder folder) {
            TreeListNode node = CreateTreeNode(parent, folder);
            (parent.Tag as NodeTag).SetExpand();
            return node;
        }

        /// <summary>
        /// White unless the catalog applies to the path; then the catalog colour when it has a
        /// catalog, else the immutable colour when its parent is immutable.
        /// </summary>
        private Color NodeColor(string path) {
            if (CatalogSvc.CanApplyCatalog(path)) {
                if (CatalogSvc.IsHaveCatalog(path)) {
                    return UIColor.CatalogFileColor;
                } else if (FileMngSvc.ParentIsImmutable(path)) {
                    return UIColor.ImmutableFileColor;
                }
            }
            return Color.White;
        }

        /// <summary>
        /// Creates the node with its display name and tag, lets the presenter adjust section names,
        /// and sets the normal image from the pair's Key and the selected image from its Value.
        /// </summary>
        private TreeListNode CreateTreeNode(TreeListNode parent, IFolder folder) {
            TreeListNode node = treeView1.AppendNode(folder.DisplayName, parent);//create node
            node.Tag = new NodeTag(folder);//set tag
            _presenter.CheckSectionNodeName(node);
            KeyValuePair<int, int> idx = _presenter.ImageProvider.GetFolderImageIdx(folder);
            node.ImageIndex = idx.Key;
            node.SelectImageIndex = idx.Value;
            (node.Tag as NodeTag).ForeColor = NodeColor(folder.FullPath);//show catalog marker
            return node;
        }

        /// <summary>
        /// Loads subfolders level by level: level 2 on a node loads its children, then level 1 on
        /// each child loads grandchildren, and level 0 stops; nodes already flagged as loaded are
        /// not read again but their children are still visited.
        /// </summary>
        private void ExpandNode(TreeListNode node, int level) {
            if (level > 0) {
                Cursor.Current = Cursors.WaitCursor;
                NodeTag tag = node.Tag as NodeTag;
                IFolder parent = tag.Folder.Parent;
                IFolder grandpa = null;
                if (parent != null) {
                    grandpa = parent.Parent;
                }
                // Only nodes with a grandparent are checked on disk, so the root and the section
                // nodes under it are expanded even when their paths are not real directories.
                if (grandpa != null && !Directory.Exists(tag.Folder.FullPath)) {
                    Cursor.Current = Cursors.Default;
                    return;
                }
                if (!tag.Expanded) {
                    foreach (IFolder subFolder in tag.Folder.GetSubFolders()) {
                        AddNode(node, subFolder);
                    }
                    tag.SetExpand();
                }
                foreach (TreeListNode item in node.Nodes) {
                    ExpandNode(item, level - 1);
                }
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
