/*
 * Station layout: a split container with a category workspace on the left and a file-list
 * workspace on the right. On Load it asks the IUILayout service to lay out the control and
 * notifies the presenter. It then hooks Application.Idle so that the first idle pass triggers
 * exactly one presenter Refresh, which fills the file list once the UI is up.
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.CompositeUI.WinForms;
    using Microsoft.Practices.ObjectBuilder;
    using TeldaFen.Client.Infrastructure.Interface;

    [SmartPart]
    public partial class LayoutView : XtraUserControl, ILayoutView
    {
        private LayoutViewPresenter _presenter;

        private bool _firstIdle = true;

        public LayoutView()
        {
            InitializeComponent();

            Load += new EventHandler(LayoutView_Load);
            
            // These names replace the designer names and must match the workspace strings
            // ModuleController uses to show views.
            categoryWorkspace.Name = "BriefcaseCategoryWorkspace";
            fileListWorkspace.Name = "FileListWorkspace";
        }

        void LayoutView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
            Application.Idle += new EventHandler(this.OnIdle);
        }

        private void OnIdle(object sender, EventArgs e)
        {
            // The handler stays attached after the first pass, and this flag turns every later
            // idle call into a no-op.
            if (_firstIdle)
            {
                _firstIdle = false;
                _presenter.Refresh();
            }
        }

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
        /// ObjectBuilder creates a new presenter and the setter links it back to this view.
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
