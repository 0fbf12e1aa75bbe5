/*
 * User control that shows briefcase categories as a tree under a single root node. It tracks the
 * selected category and accepts files dragged onto a category. Load binds the context-menu items
 * to the WorkItem's category commands and then calls OnViewReady, which makes the presenter call
 * RefreshCategory to build the tree. The presenter must already be injected through the Presenter
 * setter, because Load dereferences it. Selection stores the node's id and name, which the
 * presenter reads for rename and delete. A drop moves matching briefcase entries to the target
 * category and asks for a file-list refresh.
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;
    using TeldaFen.Client.BriefcaseStation.Properties;
    using TeldaFen.Interface;

    [SmartPart]
    public partial class CategoryView : XtraUserControl, ICategoryView
    {
        /// <summary>
        /// The node currently painted as the drop target. DragOver sets it, and DragLeave and
        /// DragDrop restore its colour and clear it.
        /// </summary>
        private TreeNode _lastDragNode = null;
        /// <summary>
        /// 0 is the tag of the root node, so a fresh view behaves as if the root were selected.
        /// </summary>
        private int _currentCategory = 0;
        private string _currentCategoryName = "";
        private CategoryViewPresenter _presenter;

        public CategoryView()
        {
            InitializeComponent();

            Load += new EventHandler(CategoryView_Load);
        }

        void CategoryView_Load(object sender, EventArgs e)
        {
            // Each invoker fires the named command when the menu item raises Click.
            _presenter.WorkItem.Commands["AddBriefcaseCategory"].AddInvoker(addToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["DeleteBriefcaseCategory"].AddInvoker(deleteToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["RenameBriefcaseCategory"].AddInvoker(renameToolStripMenuItem, "Click");

            _presenter.OnViewReady();
        }

        #region ICategoryView 成员

        /// <summary>
        /// Rebuilds the whole tree, so the old nodes and selection are discarded while
        /// _currentCategory keeps its last value. Every tag is a boxed int (0 for the root, the
        /// category Id for children), which AfterSelect and DragDrop unbox with (int).
        /// </summary>
        void ICategoryView.RefreshCategory()
        {
            treeView1.Nodes.Clear();

            TreeNode root = new TreeNode(Properties.Resources.CategoryAlter);

            root.Tag = 0;

            treeView1.Nodes.Add(root);

            foreach (IBriefcaseCategory briefCategory in _presenter.BriefcaseSvc.GetBriefcaseCategories())
            {
                TreeNode node = new TreeNode(briefCategory.Name);
                node.Tag = briefCategory.Id;

                root.Nodes.Add(node);
            }

            // Expanding the root keeps every category visible, since the control hides root lines.
            root.ExpandAll();
        }

        int ICategoryView.CurrentCategory
        {
            get { return _currentCategory; }
        }

        string ICategoryView.CurrentCategoryName
        {
            get { return _currentCategoryName; }
        }

        #endregion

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

        /// <summary>
        /// ObjectBuilder creates a new presenter when the view is built. The setter links the
        /// presenter back to this view.
        /// </summary>
        [CreateNew]
        public CategoryViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A node without a tag leaves the previous id and name in place.
            if (e.Node.Tag != null)
            {
                _currentCategory = (int)e.Node.Tag;
                _currentCategoryName = e.Node.Text;
            }

            // Example: selecting the root (tag 0) enables Add and makes Delete and Rename
            // unavailable. Selecting a child with tag 5 does the reverse, so Delete and Rename
            // never act on id 0 from the menu.
            _presenter.WorkItem.Commands["AddBriefcaseCategory"].Status = _currentCategory == 0 ? Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled : Microsoft.Practices.CompositeUI.Commands.CommandStatus.Unavailable;
            _presenter.WorkItem.Commands["DeleteBriefcaseCategory"].Status = _currentCategory != 0 ? Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled : Microsoft.Practices.CompositeUI.Commands.CommandStatus.Unavailable;
            _presenter.WorkItem.Commands["RenameBriefcaseCategory"].Status = _currentCategory != 0 ? Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled : Microsoft.Practices.CompositeUI.Commands.CommandStatus.Unavailable;
            _presenter.SendChangeBriefcaseCategory(_currentCategory);
        }

        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            // Starting from None refuses any drag unless its data carries both a file-drop list
            // and an IBriefcaseDragMark.
            e.Effect = DragDropEffects.None;

            if (e.Data.GetDataPresent(DataFormats.FileDrop) && e.Data.GetDataPresent(typeof(IBriefcaseDragMark)))
            {
                // DragEventArgs gives screen coordinates, and GetNodeAt needs client coordinates.
                Point p = treeView1.PointToClient(new Point(e.X, e.Y));

                TreeNode _currentDragNode = treeView1.GetNodeAt(p.X, p.Y);

                // Colours are repainted only when the cursor moves to a different node (or off
                // every node), not on each DragOver.
                if (!ReferenceEquals(_lastDragNode, _currentDragNode))
                {
                    if (_lastDragNode != null)
                        _lastDragNode.BackColor = treeView1.BackColor;

                    _lastDragNode = _currentDragNode;

                    if (_lastDragNode != null)
                        _lastDragNode.BackColor = System.Drawing.Color.LightBlue;
                }

                // Move is allowed over any node, including the root, and refused over empty space.
                if (_currentDragNode != null)
                    e.Effect = DragDropEffects.Move;
            }
        }

        private void treeView1_DragLeave(object sender, EventArgs e)
        {
            if (_lastDragNode != null)
            {
                _lastDragNode.BackColor = treeView1.BackColor;
                _lastDragNode = null;
            }
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // The target category comes from the node highlighted by the last DragOver.
            int category = (int)_lastDragNode.Tag;

            // Entries are looked up with category 0, the same id the root node carries.
            IEnumerable<IBriefcase> briefcases = _presenter.BriefcaseSvc.GetBriefcaseFiles(0);

            List<IBriefcase> arrFiles = new List<IBriefcase>();

            Array aryDropFiles = (Array)e.Data.GetData(DataFormats.FileDrop);

            for (int i = 0; i < aryDropFiles.Length; i++)
            {
                string fileName = aryDropFiles.GetValue(i).ToString();

                foreach (var bfile in briefcases)
                {
                    // Paths are matched by exact, case-sensitive string equality, and only the
                    // first matching entry is taken. Example: dropping paths A (already in
                    // category 3) and B (in category 1) onto category 3 moves only B.
                    if (bfile.FilePath.Equals(fileName) && bfile.CategoryId != category)
                    {
                        arrFiles.Add(bfile);
                        break;
                    }
                }
            }

            foreach (var briefFile in arrFiles)
            {
                _presenter.BriefcaseSvc.SetBriefcaseFileCategory(briefFile, category);
            }

            // The refresh is published once per drop, and only when at least one entry changed
            // category.
            if (arrFiles.Count > 0)
                _presenter.SendRefreshBriefcase();

            _lastDragNode.BackColor = treeView1.BackColor;
            _lastDragNode = null;
        }


    }
}
