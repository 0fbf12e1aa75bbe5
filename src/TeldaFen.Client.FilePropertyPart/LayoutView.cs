/*
 * Hosts the property dialog. Each page the presenter adds gets its own tab holding a
 * DeckWorkspace, registered in the work item under a fresh name that the presenter then shows the
 * page in. On load, the view lays itself out through the IUILayout service and only then tells the
 * presenter it is ready, so pages are added once the tab control exists. Both buttons close the
 * parent form, which must be a Form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using WindowSmartPartInfo = TeldaFen.Client.Infrastructure.Library.UI.WindowSmartPartInfo;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 属性窗口: the pages on tabs, OK saves them and closes, Cancel closes.
    /// </summary>
    [SmartPart]
    public partial class LayoutView : DevExpress.XtraEditors.XtraUserControl, ILayoutView, ISmartPartInfoProvider
    {
        private LayoutViewPresenter _presenter;

        public LayoutView()
        {
            InitializeComponent();
            Load += LayoutView_Load;
        }

        /// <summary>
        /// 设置本视图需要的Presenter
        /// </summary>
        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Every handler below goes through _presenter, so it must be injected before the
                // control loads.
                _presenter.View = this;
            }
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

        void LayoutView_Load(object sender, EventArgs e)
        {
            // The layout runs before OnViewReady, so it is in place before the presenter adds any
            // tab pages.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        /// <summary>
        /// 初始化SmartPartInfo
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            var smartPartInfo = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            if (smartPartInfo is WindowSmartPartInfo)
            {
                ((WindowSmartPartInfo)smartPartInfo).Modal = true;
                ((WindowSmartPartInfo)smartPartInfo).MinimizeBox = false;
                ((WindowSmartPartInfo)smartPartInfo).MaximizeBox = false;
                ((WindowSmartPartInfo)smartPartInfo).ControlBox = true;
                ((WindowSmartPartInfo)smartPartInfo).Width = 460;
                ((WindowSmartPartInfo)smartPartInfo).Height = 520;
                ((WindowSmartPartInfo)smartPartInfo).Keys["StartPosition"] = FormStartPosition.CenterScreen;
                // The control fills the window only when it is hosted as a window.
                Dock = DockStyle.Fill;
            }
            // The work item state must already hold "PropertyItem" as an IBasicFile here;
            // otherwise PropItem is null and building the title fails.
            smartPartInfo.Title = _presenter.PropItem.DisplayName + " " + Properties.Resources.Property;
            return smartPartInfo;
        }

        #region ILayoutView

        void ILayoutView.EnableOkButton(bool enable)
        {
            buttonOK.Enabled = enable;
        }

        string ILayoutView.AddWorkSpace(string title)
        {
            // A GUID name keeps each page's workspace separate, even when two pages share a title.
            var workspaceName = Guid.NewGuid().ToString();
            var deckWorkspace = new DeckWorkspace();
            deckWorkspace.Dock = DockStyle.Fill;
            deckWorkspace.Name = workspaceName;

            var tabPage = new DevExpress.XtraTab.XtraTabPage();
            tabPage.Text = title;
            tabPage.Controls.Add(deckWorkspace);

            tabControlMain.TabPages.Add(tabPage);
            // Registering under that name lets the presenter look the workspace up by the returned
            // string.
            _presenter.WorkItem.Workspaces.Add(deckWorkspace, workspaceName);
            return workspaceName;
        }

        #endregion

        #region event handler

        /// <summary>
        /// The dialog stays open when a page fails to save, so the user sees why.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.Save();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message);
                return;
            }
            ((Form)Parent).Close();
        }

        /// <summary>
        /// Closes without calling Save, so no page is asked to save.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {
            ((Form)Parent).Close();
        }

        #endregion
    }
}
