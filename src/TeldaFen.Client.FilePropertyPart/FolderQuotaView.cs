/*
 * Quota page of a folder's properties: the presenter sets Quota and FreeSpace, and reads Quota
 * back in bytes. Each change of the check box or the text is passed on through the presenter's
 * QuotaChanged. ReadOnly locks both editors.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 文件夹容量设置View的实现: the quota is edited in MB; a folder without a limit has a quota of
    /// zero or less.
    /// </summary>
    [SmartPart]
    public partial class FolderQuotaView : DevExpress.XtraEditors.XtraUserControl, IFolderQuotaView, ISmartPartInfoProvider
    {
        /// <summary>
        /// 1024 * 1024 = 1048576 bytes, the unit of the text box.
        /// </summary>
        private const long MegaByte = 1024 * 1024;
        private FolderQuotaViewPresenter _presenter;
        /// <summary>
        /// Keeps the last quota set, so that an unticked limit can report that value again.
        /// </summary>
        private long _quota;

        public FolderQuotaView()
        {
            InitializeComponent();
            this.Load += new EventHandler(FolderQuotaView_Load);
        }

        /// <summary>
        /// Presenter属性
        /// </summary>
        [CreateNew]
        public FolderQuotaViewPresenter Presenter
        {
            set
            {
                _presenter = value;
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

        private void FolderQuotaView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        #region ISmartPartInfoProvider接口成员

        ISmartPartInfo ISmartPartInfoProvider.GetSmartPartInfo(Type smartPartInfoType)
        {
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            info.Title = Properties.Resources.LimitDiskSpace;
            return info;
        }

        #endregion

        #region IFolderQuotaView成员

        bool IFolderQuotaView.ReadOnly
        {
            set
            {
                // Read-only disables the check box but leaves the text box enabled, only
                // uneditable.
                checkEditLimit.Enabled = !value;
                textEditQuota.Properties.ReadOnly = value;
            }
        }

        /// <summary>
        /// Without the limit ticked the quota read back is the one set, if that was no limit
        /// either, and 0 (no limit) otherwise.
        /// </summary>
        long IFolderQuotaView.Quota
        {
            get
            {
                // With the box unticked, a quota set to -1 gives -1, and a quota set to 5242880
                // gives 0.
                if (!checkEditLimit.Checked)
                    return Math.Min(_quota, 0);
                long quotaMB;
                // Text that does not parse leaves quotaMB at 0, so empty input reads as 0 bytes;
                // "5" gives 5 * 1048576 = 5242880.
                long.TryParse(textEditQuota.Text, out quotaMB);
                return quotaMB * MegaByte;
            }
            set
            {
                _quota = value;
                // Changing Checked and Text here raises the handlers below, so QuotaChanged can
                // run while the value is being set.
                checkEditLimit.Checked = value > 0;
                // Whole megabytes by integer division: 1500000 bytes shows as 1.
                textEditQuota.Text = value > 0 ? (value / MegaByte).ToString() : "";
                textEditQuota.Enabled = value > 0;
            }
        }

        long IFolderQuotaView.FreeSpace
        {
            set { labelFreeSpace.Text = Tools.GenerateSizeString(value); }
        }

        #endregion

        private void checkEditLimit_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the box disables the amount box.
            textEditQuota.Enabled = checkEditLimit.Checked;
            _presenter.QuotaChanged();
        }

        private void textEditQuota_TextChanged(object sender, EventArgs e)
        {
            _presenter.QuotaChanged();
        }
    }
}
