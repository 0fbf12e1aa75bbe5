/*
 * Builds a restore browser from the folder list that the presenter's backup service gives. The
 * tree is filled lazily from that list, and focusing a node lists that folder's entries in the
 * grid through XtraGridViewWrapper. The presenter arrives through the injected property, and the
 * setter links the presenter back to this view. On Load the view sets up layout, creates the grid
 * wrapper, then calls OnViewReady. Each tree node's Tag holds a NodeTag that records whether its
 * grandchildren were added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;

namespace TeldaFen.Client.BackupStation
{
    /// <summary>
    /// The restore browser: the mounted backup device's folders on the left, the chosen folder's
    /// entries on the right; the selected files are restored to where they were backed up from.
    /// </summary>
    [SmartPart]
    public partial class BrowserView : XtraUserControl, IBrowserView, ISmartPartInfoProvider
    {
        private BrowserViewPresenter _presenter;
        private XtraGridViewWrapper _gridWrapper;
        /// <summary>
        /// The device's folders as the service gives them, linked by ParentId.
        /// </summary>
        private List<IDirTreeNode> _dirNodes = new List<IDirTreeNode>();

        /// <summary>
        /// ObjectBuilder creates a new presenter for this setter, so _presenter is set before Load
        /// runs.
        /// </summary>
        [CreateNew]
        public BrowserViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public BrowserView()
        {
            InitializeComponent();
            Load += new EventHandler(BrowserView_Load);
        }

        void BrowserView_Load(object sender, EventArgs e)
        {
            // The wrapper must exist before OnViewReady, because focusing a tree node fires
            // treeDirs_AfterFocusNode, which writes to _gridWrapper.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _gridWrapper = new XtraGridViewWrapper(grdFiles, grvFiles);
            _presenter.OnViewReady();
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Any requested info type gets the title; only window info is also made modal at 760
            // by 520.
            ISmartPartInfo smartPartInfo = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo windowInfo = smartPartInfo as Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo;
            if (windowInfo != null)
            {
                windowInfo.Modal = true;
                windowInfo.MinimizeBox = false;
                windowInfo.Width = 760;
                windowInfo.Height = 520;
            }
            smartPartInfo.Title = Properties.Resources.Restore;
            return smartPartInfo;
        }

        #region IBrowserView Members

        /// <summary>
        /// Shows the top folders with their children (so each shows whether it opens), then the
        /// first one's entries.
        /// </summary>
        void IBrowserView.Init()
        {
            try
            {
                // If loading fails, an error box is shown and the tree keeps whatever nodes it
                // had.
                _dirNodes = new List<IDirTreeNode>(_presenter.BackupService.GetBackupDeviceDirTree());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            treeDirs.BeginUnboundLoad();
            treeDirs.Nodes.Clear();
            // ParentId 0 marks the top-level folders.
            AppendChildNodes(null, 0);
            foreach (TreeListNode node in treeDirs.Nodes)
            {
                LoadChildNodes(node);
            }
            treeDirs.EndUnboundLoad();
            if (treeDirs.Nodes.Count > 0)
            {
                // Expanding fires BeforeExpand, which loads grandchildren; the focus change then
                // fills the grid for this folder.
                treeDirs.Nodes[0].Expanded = true;
                treeDirs.FocusedNode = treeDirs.Nodes[0];
            }
        }

        #endregion

        /// <summary>
        /// Each call scans the whole list once, so every level costs one pass over all folders.
        /// </summary>
        private void AppendChildNodes(TreeListNode parent, int parentId)
        {
            foreach (IDirTreeNode dir in _dirNodes)
            {
                if (dir.ParentId != parentId)
                    continue;
                TreeListNode node = treeDirs.AppendNode(new object[] { dir.Name }, parent);
                node.Tag = new NodeTag(dir);
            }
        }

        /// <summary>
        /// Adds the children of a node's children once, before the node opens.
        /// </summary>
        private void LoadChildNodes(TreeListNode node)
        {
            NodeTag tag = (NodeTag)node.Tag;
            if (tag.Expanded)
                return;
            // The flag is set first, so a later expand of the same node returns at once. Example:
            // after Init, top folder A holds children B and C, which hold their own children.
            // Expanding B skips the append, because B's children exist, and adds only B's
            // grandchildren.
            tag.SetExpand();
            if (node.Nodes.Count == 0)
                AppendChildNodes(node, tag.Node.Id);
            foreach (TreeListNode child in node.Nodes)
            {
                AppendChildNodes(child, ((NodeTag)child.Tag).Node.Id);
            }
        }

        private void treeDirs_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            LoadChildNodes(e.Node);
        }

        private void treeDirs_AfterFocusNode(object sender, NodeEventArgs e)
        {
            NodeTag tag = (NodeTag)e.Node.Tag;
            try
            {
                // On failure the grid is cleared rather than left showing the previous folder's
                // entries.
                _gridWrapper.Display(new List<IFileInfo>(_presenter.BackupService.GetBackupDeviceFiles(tag.Node.Dir)));
            }
            catch (Exception ex)
            {
                _gridWrapper.Clear();
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the selected files; folders are opened in the tree, not restored.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            ArrayList listFiles = new ArrayList();
            // Row handles are positions in the view; GetDataSourceRowIndex maps each to its index
            // in the bound list, so sorting or filtering the grid does not pick the wrong row. The
            // presenter is called only when at least one file is selected.
            foreach (int rowHandle in grvFiles.GetSelectedRows())
            {
                IFileRow row = fileRowBindingSource.List[grvFiles.GetDataSourceRowIndex(rowHandle)] as IFileRow;
                if (!row.FileInfo.IsDirectory)
                    listFiles.Add(row.FileInfo.Path);
            }
            if (listFiles.Count > 0)
                _presenter.Restore(listFiles);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _presenter.OnCloseView();
        }

        /// <summary>
        /// The view also disposes its presenter.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
