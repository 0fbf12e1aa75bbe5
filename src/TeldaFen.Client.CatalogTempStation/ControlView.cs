/*
 * Shows the catalog templates in a list, with the chosen template's name and buttons to add, save
 * and delete, and hands every user action to ControlViewPresenter. The presenter arrives through
 * the Presenter setter, and once Load fires it fills the list through SetCatalogTemps. The
 * _filling flag is set while the presenter writes to the list or the name box. While it is set,
 * the list's selection events and the name box's text events are not passed on, so
 * presenter-driven updates are not taken for user edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// 模板列表视图: the catalog templates, the name of the chosen one, and the buttons that add,
    /// save and delete templates.
    /// </summary>
    [SmartPart]
    public partial class ControlView : XtraUserControl, IControlView
    {
        private ControlViewPresenter _presenter;
        /// <summary>
        /// Kept index for index with listTemps.Items, so a list index picks its template in
        /// SelectedTemp.
        /// </summary>
        private List<ICatalogTemp> _temps = new List<ICatalogTemp>();
        /// <summary>
        /// Set while the list or the name is filled by the presenter, not changed by the user.
        /// </summary>
        private bool _filling;

        public ControlView()
        {
            InitializeComponent();
            // The work waits for Load because the injected Presenter is set only after
            // construction.
            Load += new EventHandler(ControlView_Load);
        }

        [CreateNew]
        public ControlViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back, so its View calls reach this control.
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

        private void ControlView_Load(object sender, EventArgs e)
        {
            // The layout is applied before OnViewReady fills the list.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        #region IControlView

        public void SetCatalogTemps(IEnumerable<ICatalogTemp> temps, int selectId)
        {
            _filling = true;
            _temps.Clear();
            listTemps.Items.Clear();
            // Stays -1 when no template has selectId. For example, ids 5, 8, 9 with selectId 8
            // give select 1.
            int select = -1;
            foreach (ICatalogTemp temp in temps)
            {
                if (temp.Id == selectId)
                    select = _temps.Count;
                _temps.Add(temp);
                listTemps.Items.Add(temp.Name);
            }
            // Falls back to the first template. With an empty list it stays -1, so SelectedTemp
            // returns null.
            if (select < 0 && _temps.Count > 0)
                select = 0;
            listTemps.SelectedIndex = select;
            _filling = false;
            // Called once explicitly because the selection change made during filling was
            // suppressed.
            _presenter.ShowSelectedTemp();
        }

        public ICatalogTemp SelectedTemp
        {
            get { return listTemps.SelectedIndex < 0 ? null : _temps[listTemps.SelectedIndex]; }
        }

        public string TempName
        {
            get { return textName.Text; }
            set
            {
                _filling = true;
                textName.Text = value;
                _filling = false;
            }
        }

        public bool Modified
        {
            set
            {
                buttonSave.Enabled = value;
                // Delete follows whether a template is chosen, whatever value is passed.
                buttonDelete.Enabled = SelectedTemp != null;
            }
        }

        public void ShowMessage(string text)
        {
            XtraMessageBox.Show(text, Properties.Resources.CatalogTempManager, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public bool Confirm(string text)
        {
            return XtraMessageBox.Show(text, Properties.Resources.CatalogTempManager, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        #endregion

        #region event handler

        private void listTemps_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_filling)
                _presenter.ShowSelectedTemp();
        }

        private void textName_TextChanged(object sender, EventArgs e)
        {
            if (!_filling)
                _presenter.TempNameChanged();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.AddTemp();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.SaveTemp();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.DeleteTemp();
        }

        #endregion
    }
}
