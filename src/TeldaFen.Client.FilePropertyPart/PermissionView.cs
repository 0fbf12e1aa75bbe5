/*
 * Shows the permission page of the property window: the owner's name and a grid of
 * PermissionBindItem rows whose Read and Full columns share one check editor. The
 * PermissionViewPresenter is injected through the Presenter setter and holds the logic. On Load
 * the view wires its five buttons to work item commands, then the presenter fills it through the
 * IPermissionView members and reads back the rows, the selection and the sub-folder choice.
 * Selection changes and ticks go back to the presenter.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.FilePropertyPart.Constants;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 权限属性View的实现: the owner, and a row per user, role or the others with its permission.
    /// </summary>
    [SmartPart]
    public partial class PermissionView : DevExpress.XtraEditors.XtraUserControl, IPermissionView, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set by the injected Presenter property; Load, the grid handlers and OwnerId all call it,
        /// so it must be set before the control loads.
        /// </summary>
        private PermissionViewPresenter _presenter;
        private int _ownerId;

        /// <summary>
        /// The Load handler, not the constructor, does the wiring, because the presenter and its
        /// work item arrive only after construction.
        /// </summary>
        public PermissionView()
        {
            InitializeComponent();
            this.Load += new EventHandler(PermissionView_Load);
        }

        /// <summary>
        /// Presenter属性
        /// </summary>
        [CreateNew]
        public PermissionViewPresenter Presenter
        {
            set
            {
                // The presenter gets a link back to this view so it can push the owner and the
                // rows in.
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed with the control.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons become the invokers of the permission commands before the presenter sets
        /// their states.
        /// </summary>
        private void PermissionView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.WorkItem.Commands[CommandNames.PermissionPropSetOwner].AddInvoker(buttonSetOwner, "Click");
            _presenter.WorkItem.Commands[CommandNames.PermissionPropAddUser].AddInvoker(buttonAddUser, "Click");
            _presenter.WorkItem.Commands[CommandNames.PermissionPropAddRole].AddInvoker(buttonAddRole, "Click");
            _presenter.WorkItem.Commands[CommandNames.PermissionPropDelUserRole].AddInvoker(buttonDelete, "Click");
            _presenter.WorkItem.Commands[CommandNames.PermissionPropCopyParent].AddInvoker(buttonCopyParent, "Click");
            _presenter.OnViewReady();
            // This runs after OnViewReady, so the sub-folder box follows the ReadOnly value the
            // presenter has once it has run.
            checkEditSubFolder.Enabled = !_presenter.ReadOnly;
        }

        #region ISmartPartInfoProvider接口成员

        ISmartPartInfo ISmartPartInfoProvider.GetSmartPartInfo(Type smartPartInfoType)
        {
            // The requested type must have a parameterless constructor and implement
            // ISmartPartInfo, or this line throws. LayoutViewPresenter.AddPage passes
            // SmartPartInfo and uses the Title as the tab caption.
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            info.Title = Properties.Resources.Authority;
            return info;
        }

        #endregion

        #region IPermissionView成员

        int IPermissionView.OwnerId
        {
            get { return _ownerId; }
            set
            {
                _ownerId = value;
                // The label shows the name the presenter looks up for the id, not the id itself.
                labelOwnerName.Text = _presenter.GetUserName(value);
            }
        }

        void IPermissionView.Add(PermissionBindItem bindItem)
        {
            // Adding to the binding source adds a grid row.
            bindingSourcePermission.Add(bindItem);
        }

        bool IPermissionView.EffectiveSubFolder
        {
            get { return checkEditSubFolder.Checked; }
        }

        /// <summary>
        /// A copy, so the caller may delete while it walks the list.
        /// </summary>
        IEnumerable<PermissionBindItem> IPermissionView.BindItemList
        {
            get
            {
                List<PermissionBindItem> items = new List<PermissionBindItem>();
                foreach (PermissionBindItem item in bindingSourcePermission)
                    items.Add(item);
                return items;
            }
        }

        IList<PermissionBindItem> IPermissionView.SelectBindItems
        {
            get
            {
                List<PermissionBindItem> items = new List<PermissionBindItem>();
                // Row handles from the multi-select grid are turned back into their bound items.
                foreach (int rowHandle in gridViewPermission.GetSelectedRows())
                    items.Add((PermissionBindItem)gridViewPermission.GetRow(rowHandle));
                return items;
            }
        }

        void IPermissionView.Delete(PermissionBindItem bindItem)
        {
            // Removing the item from the binding source drops its grid row.
            bindingSourcePermission.Remove(bindItem);
        }

        #endregion

        private void gridViewPermission_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _presenter.SelectItemsChanged();
        }

        /// <summary>
        /// The permissions are ticked only on pages that are not read-only.
        /// </summary>
        private void gridViewPermission_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = _presenter.ReadOnly;
        }

        /// <summary>
        /// Ticking one permission may change the other, so the rows are shown again.
        /// </summary>
        private void repositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            gridControlPermission.Invalidate();
            _presenter.PermissionItemDataChanged();
        }
    }
}
