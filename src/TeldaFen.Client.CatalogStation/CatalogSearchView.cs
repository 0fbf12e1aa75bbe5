/*
 * A DevExpress user control collects search input for the catalog station: three keyword boxes, or
 * a catalog name box and a content box, with checkKeywordMode choosing between them. The injected
 * presenter reads these through the ICatalogSearchView properties when the search button calls
 * Search. The view returns the raw text and does no trimming itself. On Load the control's layout
 * is set up through the work item's IUILayout service before the presenter is told the view is
 * ready, so the presenter must be set first.
 */
using System;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 编目检索视图: three keywords for a full text search, or the catalog name and content.
    /// </summary>
    [SmartPart]
    public partial class CatalogSearchView : XtraUserControl, ICatalogSearchView
    {
        private CatalogSearchViewPresenter _presenter;

        public CatalogSearchView()
        {
            InitializeComponent();
            Load += new EventHandler(CatalogSearchView_Load);
        }

        [CreateNew]
        public CatalogSearchViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter the view it reads the search fields from.
                _presenter.View = this;
            }
        }

        private void CatalogSearchView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
            // Applies the initial checkbox state, which the designer sets to keyword mode.
            UpdateMode();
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

        /// <summary>
        /// Only the fields of the chosen way of searching can be filled in.
        /// </summary>
        private void UpdateMode()
        {
            // Keyword boxes are enabled only in keyword mode, and the name and content boxes only
            // outside it. Text in disabled boxes can still be read through the properties.
            textKeyword1.Enabled = textKeyword2.Enabled = textKeyword3.Enabled = checkKeywordMode.Checked;
            textCatalogName.Enabled = textCatalogContent.Enabled = !checkKeywordMode.Checked;
        }

        private void checkKeywordMode_CheckedChanged(object sender, EventArgs e)
        {
            UpdateMode();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            _presenter.Search();
        }

        #region ICatalogSearchView

        public string Keyword1
        {
            get { return textKeyword1.Text; }
        }

        public string Keyword2
        {
            get { return textKeyword2.Text; }
        }

        public string Keyword3
        {
            get { return textKeyword3.Text; }
        }

        public string CatalogName
        {
            get { return textCatalogName.Text; }
        }

        public string CatalogContent
        {
            get { return textCatalogContent.Text; }
        }

        public bool IsKeywordMode
        {
            get { return checkKeywordMode.Checked; }
        }

        #endregion
    }
}
