using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TD.SandDock;
using TeldaFen.Client.Infrastructure.Interface.ValneVikServiceDef;
using TeldaFen.Client.Infrastructure.Layout.Properties;

namespace TeldaFen.Client.Infrastructure.Layout
{
    /// <summary>
    /// 布局管理: the named layouts of the layout manager service. The shell's current dock layout is
    /// saved under a name, a saved one is applied to the dock manager, and names can be deleted.
    /// The layout last saved or applied is the service's current layout.
    /// </summary>
    public partial class frmLayoutMaintain : XtraForm
    {
        private ILayOutManagerService _layoutManager;
        private SandDockManager _dockManager;

        public frmLayoutMaintain(ILayOutManagerService layoutManager, SandDockManager dockManager)
        {
            InitializeComponent();
            _layoutManager = layoutManager;
            _dockManager = dockManager;

            // GetAllLayouts also reads the current name back from the stored layouts.
            FillList();
            if (!string.IsNullOrEmpty(_layoutManager.CurrentLayoutId))
            {
                listBoxLayouts.SelectedItem = _layoutManager.CurrentLayoutId;
            }
            UpdateButtons();
        }

        private void FillList()
        {
            listBoxLayouts.Items.Clear();
            foreach (IFormLayoutData data in _layoutManager.GetAllLayouts())
            {
                listBoxLayouts.Items.Add(data.Name);
            }
        }

        private void UpdateButtons()
        {
            buttonApply.Enabled = listBoxLayouts.SelectedItem != null;
            buttonDelete.Enabled = listBoxLayouts.SelectedItem != null;
        }

        private void listBoxLayouts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxLayouts.SelectedItem != null)
            {
                textBoxName.Text = (string)listBoxLayouts.SelectedItem;
            }
            UpdateButtons();
        }

        /// <summary>
        /// A name already in the list is overwritten with the current layout; a new name is added.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            if (name.Length == 0)
            {
                CUtilMessage.ErrorMessage(Resources.InputLayoutName);
                textBoxName.Focus();
                return;
            }

            string layout = _dockManager.GetLayout();
            if (listBoxLayouts.Items.Contains(name))
            {
                _layoutManager.Update(name, layout);
            }
            else
            {
                _layoutManager.Add(name, layout);
            }
            _layoutManager.CurrentLayoutId = name;

            FillList();
            listBoxLayouts.SelectedItem = name;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            string name = (string)listBoxLayouts.SelectedItem;
            _dockManager.SetLayout(_layoutManager.GetLayOutById(name));
            _layoutManager.CurrentLayoutId = name;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            string name = (string)listBoxLayouts.SelectedItem;
            if (CUtilMessage.QuestionMessage(string.Format(Resources.DeleteLayout_SureDo, name)) != DialogResult.OK)
            {
                return;
            }

            _layoutManager.Delete(name);
            // A deleted layout is no longer the current one.
            if (_layoutManager.CurrentLayoutId == name)
            {
                _layoutManager.CurrentLayoutId = string.Empty;
            }

            FillList();
            textBoxName.Text = string.Empty;
            UpdateButtons();
        }

        private void listBoxLayouts_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxLayouts.SelectedItem != null)
            {
                buttonApply_Click(sender, e);
            }
        }
    }
}
