/*
 * Hosts one explorer station's folder-tree, file-list and search workspaces and carries out its
 * presenter's requests. The presenter is injected through the setter, which also points the
 * presenter back at this view. On Load the view has the layout service initialise it and then
 * notifies the presenter.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI;

using TeldaFen.Client.Infrastructure.Interface;

using TeldaFen.Client.ExplorerStation.Constants;

namespace TeldaFen.Client.ExplorerStation
{
    [SmartPart]
    public partial class LayoutView : XtraUserControl, ILayoutView
    {
        private LayoutViewPresenter _presenter;

        public LayoutView()
        {
            InitializeComponent();

            this.Load += new EventHandler(LayoutView_Load);

            // Giving the designer workspaces the shared names lets ModuleController find them by
            // name when it shows views into them.
            folderTreeWorkspace.Name = WorkspaceNames.FolderTreeWorkspace;
            fileListWorkspace.Name = WorkspaceNames.FileListWorkspace;
            searchWorkspace.Name = WorkspaceNames.SearchWorkspace;
        }
        void LayoutView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        #region ILayoutView

        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        void ILayoutView.EnableSearchPanel(bool enable)
        {
            panelSearch.Visible = enable;
        }
        void ILayoutView.SetViewType(ViewType viewType)
        {
            var viewName = viewType == ViewType.FileList ? ViewIds.FileListView : ViewIds.RecycleView;

            // ModuleController stored both list views in work item state under these keys, so the
            // deck workspace only brings the chosen one to the front.
            var view = _presenter.WorkItem.State[viewName];
            fileListWorkspace.Show(view);
        }
        #endregion
    }
}
