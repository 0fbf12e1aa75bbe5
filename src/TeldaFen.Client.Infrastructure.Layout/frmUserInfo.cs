using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Layout.Data;
using TeldaFen.Client.Infrastructure.Layout.Properties;

namespace TeldaFen.Client.Infrastructure.Layout
{
    /// <summary>
    /// 用户信息: the logged-on user's account as the server holds it, read only. Every role is
    /// listed and the user's own roles are ticked.
    /// </summary>
    public partial class frmUserInfo : XtraForm
    {
        private List<BindRoleListItem> _roleList = new List<BindRoleListItem>();

        public frmUserInfo(IDataStructProvideService dataProvider, IVSNetUser user, IEnumerable<IVSNetRole> roles,
            ILogOnService logOnService, IFilePermissionService filePermissionService)
        {
            InitializeComponent();

            textBoxUserName.Text = user.UserName;
            textBoxFullName.Text = user.FullName;
            textBoxQuota.Text = FormatQuota(user.DiskQuota);
            // The extreme dates stand for no limit, as the account station stores them.
            textBoxActiveTime.Text = user.ActiveTime.Equals(dataProvider.MinDateTime) ? Resources.Unlimited : FormatTime(user.ActiveTime);
            textBoxExpireTime.Text = user.ExpireTime.Equals(dataProvider.MaxDateTime) ? Resources.Unlimited : FormatTime(user.ExpireTime);
            textBoxLogOnTime.Text = FormatTime(logOnService.LogOnTime);
            textBoxPrivateFolder.Text = filePermissionService.GetPrivateRootPath(user.Id);

            foreach (IVSNetRole role in roles)
            {
                BindRoleListItem item = new BindRoleListItem(role);
                item.Selected = user.RoleIdList.Contains(role.Id);
                _roleList.Add(item);
            }
            grdRoleList.DataSource = _roleList;
        }

        /// <summary>
        /// A quota of 0 means no limit; otherwise bytes are shown in MB below 1 GB, else in GB.
        /// </summary>
        private static string FormatQuota(long quota)
        {
            if (quota == 0)
            {
                return Resources.Unlimited;
            }
            double mb = quota / 1024.0 / 1024.0;
            if (mb < 1024)
            {
                return string.Format("{0:0.##} MB", mb);
            }
            return string.Format("{0:0.##} GB", mb / 1024);
        }

        private static string FormatTime(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
