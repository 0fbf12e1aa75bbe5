/*
 * Hosts three deck workspaces in nested splitters. The constructor renames them to the names
 * ModuleController.AddViews targets, spelling included. When the control loads, it hands layout
 * and readiness over to its presenter.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using DevExpress.XtraEditors;
using Microsoft.Practices.ObjectBuilder;

namespace TeldaFen.Client.MyMessageStation
{
    [SmartPart]
    public partial class LayoutView : XtraUserControl,ILayoutView
    {
        private LayoutViewPresenter _presenter;

        public LayoutView()
        {
            InitializeComponent();

            this.Load += new EventHandler(LayoutView_Load);

            ((Control)msgFolderTreeWorkspace).Name = "MessageFolderWorkspace";
            ((Control)msgListWorkspace).Name = "MessageListWorkspace";
            ((Control)msgDetailWorkspace).Name = "ReadMessageWorkspce";
        }

        private void LayoutView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this as Control);
            _presenter.OnViewReady();
        }

        /// <summary>
        /// ObjectBuilder creates a new presenter and injects it here. The setter links the
        /// presenter back to this view, and both Load and Dispose depend on that link.
        /// </summary>
        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
