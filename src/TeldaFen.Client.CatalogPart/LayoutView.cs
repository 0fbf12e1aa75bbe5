/*
 * Hosts a modal window that shows a template picker, a create button and one tab for each catalog
 * of the selected property item. The presenter is injected through the Presenter setter and linked
 * back to this view. On load the view sets its localized captions, hooks the parent form's closing
 * so locks get released, and lets the presenter fill in templates and tabs. Only after that are
 * the button handlers attached. Templates are kept in a list parallel to the combo box items, so a
 * selected index maps straight to a template.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaFen.Interface;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI.WinForms;
using TeldaFen.Client.CatalogPart.Properties;
using WindowSmartPartInfo = TeldaFen.Client.Infrastructure.Library.UI.WindowSmartPartInfo;

namespace TeldaFen.Client.CatalogPart
{
    /// <summary>
    /// 编目入口视图
    /// </summary>
    [SmartPart]
    public partial class LayoutView : DevExpress.XtraEditors.XtraUserControl, ILayoutView, ISmartPartInfoProvider
    {
        private LayoutViewPresenter _presenter;
        /// <summary>
        /// Holds templates in the same order as the comboBoxEditTemps items. GetCurrentTemp depends
        /// on the two lists having matching indices.
        /// </summary>
        private List<ICatalogTemp> _currentTemps = new List<ICatalogTemp>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public LayoutView()
        {
            InitializeComponent();
            Load += LayoutView_Load;
        }


        void LayoutView_Load(object sender, EventArgs e)
        {
            buttonOK.Text = Resources.Close;
            buttonCreate.Text = Resources.CreateCatalog;
            labelTemp.Text = Resources.Template;
            ((Form)Parent).FormClosing += LayoutView_FormClosing;
            // The presenter fills the templates and catalog tabs before InitEvent attaches the
            // button handlers.
            _presenter.OnViewReady();
            InitEvent();
        }

        private void InitEvent()
        {
            buttonOK.Click += buttonOK_Click;
            buttonCreate.Click += buttonCreate_Click;

            // Read-only mode blocks template choice and catalog creation, but the close button
            // still works.
            if (_presenter.ReadOnly)
            {
                buttonCreate.Enabled = false;
                comboBoxEditTemps.Enabled = false;
            }
        }

        /// <summary>
        /// 初始化SmartPartInfo
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Creates whatever info type the host requests. The window settings apply only to a
            // WindowSmartPartInfo, but the title is set for every type.
            var smartPartInfo = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            if (smartPartInfo is WindowSmartPartInfo)
            {
                ((WindowSmartPartInfo)smartPartInfo).Modal = true;
                ((WindowSmartPartInfo)smartPartInfo).MinimizeBox = false;
                ((WindowSmartPartInfo)smartPartInfo).MaximizeBox = false;
                ((WindowSmartPartInfo)smartPartInfo).ControlBox = true;

                ((WindowSmartPartInfo)smartPartInfo).Width = 500;
                ((WindowSmartPartInfo)smartPartInfo).Height = 700;
                ((WindowSmartPartInfo)smartPartInfo).Keys["StartPosition"] = FormStartPosition.CenterScreen;
                ((WindowSmartPartInfo)smartPartInfo).Keys["MinimumSize"] = new System.Drawing.Size(400, 300);
                ((WindowSmartPartInfo)smartPartInfo).Keys["MaximumSize"] = new System.Drawing.Size(600, 800);

                Dock = DockStyle.Fill;
            }
            // The title is the item's display name followed by the localized catalog word. It
            // needs PropertyItem to be set in WorkItem state.
            smartPartInfo.Title = _presenter.PropItem.DisplayName + Resources.Catalog;
            return smartPartInfo;
        }

        #region public property

        /// <summary>
        /// CreateNew makes ObjectBuilder build a new presenter and pass it to this setter, which
        /// links the presenter back to this view.
        /// </summary>
        [CreateNew]
        /// <summary>
        /// 设置或返回本视图需要的Presenter
        /// </summary>
        public LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        #region instance method

        /// <summary>
        /// 清下dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns its presenter and disposes it along with itself.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region public method
        void ILayoutView.EnableOkButton(bool enable)
        {
            buttonOK.Enabled = enable;
        }

        string ILayoutView.AddWorkSpace(string title)
        {
            // A new GUID gives each tab's workspace a unique name, so catalogs with the same name
            // never collide in WorkItem.Workspaces.
            var workspaceName = Guid.NewGuid().ToString();
            var deckWorkspace = new DeckWorkspace();
            deckWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            deckWorkspace.Name = workspaceName;

            var tabPage = new DevExpress.XtraTab.XtraTabPage();
            tabPage.Text = title;
            tabPage.Controls.Add(deckWorkspace);

            tabControlMain.TabPages.Add(tabPage);
            _presenter.WorkItem.Workspaces.Add(deckWorkspace, workspaceName);

            // The caller uses the returned name to look up the workspace and show a smart part in
            // it.
            return workspaceName;
        }

        void ILayoutView.ClearWorkSpace()
        {
            // Removes only the tab pages. Workspaces added earlier stay registered in
            // WorkItem.Workspaces under their GUID names.
            tabControlMain.TabPages.Clear();
        }

        void ILayoutView.SetCatalogTemps(IEnumerable<ICatalogTemp> temps)
        {
            _currentTemps.Clear();
            comboBoxEditTemps.Properties.Items.Clear();
            foreach (var item in temps)
            {
                _currentTemps.Add(item);
                comboBoxEditTemps.Properties.Items.Add(item.Name);
            }
            // Preselects the first template so GetCurrentTemp has an index to use.
            comboBoxEditTemps.SelectedIndex = 0;
        }

        ICatalogTemp ILayoutView.GetCurrentTemp()
        {
            // The combo box index points into the parallel list filled by SetCatalogTemps.
            return _currentTemps[comboBoxEditTemps.SelectedIndex];
        }

        #endregion

        #region event handler
        void buttonOK_Click(object sender, EventArgs e)
        {
            ((Form)Parent).Close();
        }

        void buttonCreate_Click(object sender, EventArgs e)
        {
            _presenter.CreateCatalogFromTemp();
            // Rebuilds the tabs so the newly created catalog appears.
            _presenter.RefreshCatalogs();
        }

        void LayoutView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases catalog locks held by this user, and clears the path's immutable mark if
            // the path still has no catalog.
            _presenter.UnlockPathAndCatalogs();
        }
        #endregion
    }
}
