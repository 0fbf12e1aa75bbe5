/*
 * Hosts the file picker's modal window: a control with two named workspaces for the folder tree
 * and the file list, driven by a FileSelectedViewPresenter injected through the Presenter setter.
 * On load it applies the shared UI layout and then tells the presenter the view is ready. OK hands
 * the selection to the presenter, which sends it and closes; Cancel only closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FileSelectedPart
{
    [SmartPart]
    public partial class FileSelectedView : XtraUserControl, IFileSelectedView, ISmartPartInfoProvider
    {
        private FileSelectedViewPresenter _presenter;

        public FileSelectedView()
        {
            InitializeComponent();

            Load += new EventHandler(FileSelectedView_Load);

            // The names ModuleController shows the tree and the list in.
            folderTreeWorkspace.Name = "FolderTreeWorkspace";
            // FileSelectedViewPresenter also finds the tree and list views through these same
            // names.
            fileListWorkspace.Name = "FileListWorkspace";
        }

        /// <summary>
        /// Relies on the presenter already being set: the service lookup and OnViewReady both go
        /// through it, and the layout is applied before the presenter is told the view is ready.
        /// </summary>
        void FileSelectedView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        /// <summary>
        /// [CreateNew] has ObjectBuilder build a fresh presenter for this view; the setter links it
        /// back so the presenter's View is this control.
        /// </summary>
        [CreateNew]
        public FileSelectedViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// A modal window: Run returns once it is closed.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Whatever info type the workspace asks for is created, but only a WindowSmartPartInfo
            // gets the modal, no minimize or maximize, 760 by 520 settings; every type gets the
            // title.
            ISmartPartInfo smartPartInfo = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo windowInfo = smartPartInfo as Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo;
            if (windowInfo != null)
            {
                windowInfo.Modal = true;
                windowInfo.MinimizeBox = false;
                windowInfo.MaximizeBox = false;
                windowInfo.Width = 760;
                windowInfo.Height = 520;
            }
            smartPartInfo.Title = "选择文件";
            return smartPartInfo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _presenter.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCloseView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The view owns its presenter and disposes it together with itself.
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
