using System;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// The catalog station: the search conditions on the left, the found items in the file list on
    /// the right.
    /// </summary>
    [SmartPart]
    public partial class LayoutView : XtraUserControl, ILayoutView
    {
        private LayoutViewPresenter _presenter;

        public LayoutView()
        {
            InitializeComponent();
            Load += new EventHandler(LayoutView_Load);
            // ModuleController shows the search view and the file list under these names, so they
            // replace the designer names after InitializeComponent.
            searchWorkspace.Name = "CatalogSearchWorkspace";
            fileListWorkspace.Name = "FileListWorkspace";
        }

        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private void LayoutView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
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
    }
}
