/*
 * Works out the logged-on user's access level on a file path and answers upload and
 * permission-setting questions from it. Each public call fetches the file's permission record from
 * the file permission service. The private resolver then checks the record's owner and entries
 * against the current user's id, taken from the log-on service, and against that user's role ids,
 * taken from the account service. Nothing is cached, so every query goes back to these services.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;

using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.UserPermissionService.Services
{
    /// <summary>
    /// Registered under the interface and, with AddOnDemand, only built when first requested.
    /// </summary>
    [Service(typeof(IUserPermissionService), AddOnDemand = true)]
    public class UserPermissionService : IUserPermissionService
    {
        private ILogOnService _logOnInfo;
        private IAccountManageService _accountManage;
        private IFilePermissionService _filePermissionService;

        public UserPermissionService(
            [ServiceDependency] ILogOnService logOnInfo,
            [ServiceDependency] IAccountManageService accountManage,
            [ServiceDependency] IFilePermissionService filePermissionService)
        {

            _logOnInfo = logOnInfo;
            _accountManage = accountManage;
            _filePermissionService = filePermissionService;
        }


        /// <summary>
        /// Precedence is: ownership gives Full, then an entry naming the user, then the highest
        /// matching role entry, then the Other entry.
        /// </summary>
        private Permission GetPermission(IFilePermission FilePermission)
        {
            if (FilePermission.OwnerId == _logOnInfo.Me.Id)
            {
                return Permission.Full;
            }
            
            IVSNetUser me = _accountManage.GetUser(_logOnInfo.Me.Id);
            List<Int32> listUserRoleId = (List<Int32>)me.RoleIdList;
            // Stays null until a user entry appears, so files without any skip the lookup below.
            Dictionary<Int32, Permission> listSpecifiedPermission = null;
            Permission groupMax = Permission.None;
            Permission other = Permission.None;

            foreach (IPermissionItem item in FilePermission.Items)
            {
                switch (item.Type)
                {
                    case UserType.User:
                        if (null == listSpecifiedPermission)
                        {
                            listSpecifiedPermission = new Dictionary<Int32, Permission>();
                        }
                        // If two entries name the same id, the first one seen is kept.
                        if (!listSpecifiedPermission.ContainsKey(item.UserRoleId))
                        {
                            listSpecifiedPermission[item.UserRoleId] = item.Security;
                        }
                        break;

                    case UserType.Role:
                        // Only roles the user holds count; levels compare by their integer enum
                        // values, keeping the largest.
                        if (me.RoleIdList.Contains(item.UserRoleId))
                            if (Convert.ToInt32(groupMax) < Convert.ToInt32(item.Security))
                            {
                                groupMax = item.Security;
                            }
                        break;

                    case UserType.Other:
                        // With several Other entries, the last one read wins.
                        other = item.Security;
                        break;
                }
            }

            if (null != listSpecifiedPermission)
            {
                // A user entry for this user wins even when a role grants more.
                if (listSpecifiedPermission.ContainsKey(_logOnInfo.Me.Id))
                {
                    return listSpecifiedPermission[_logOnInfo.Me.Id];
                }
            }

            // None doubles as "no role matched", so a matching role that grants None falls through
            // to Other.
            if (Permission.None != groupMax)
            {
                return groupMax;
            }

            // None when the record has no Other entry.
            return other;
        }

        #region IUserPermissionService Members

        Permission IUserPermissionService.GetFilePermission(string FullPath)
        {
            IFilePermission FilePermission = _filePermissionService.GetFilePermission(FullPath);
            Permission person = GetPermission(FilePermission);

            return person;
        }

        bool IUserPermissionService.CanUpload(string FullPath)
        {
            IFilePermission FilePermission = _filePermissionService.GetFilePermission(FullPath);
            Permission person = GetPermission(FilePermission);
            // Every level other than None and Read, including Full, allows upload.
            if (Permission.None == person || Permission.Read == person)
            {
                return false;
            }

            return true;
        }

        bool IUserPermissionService.CanSetPermission(string FullPath)
        {
            IFilePermission FilePermission = _filePermissionService.GetFilePermission(FullPath);
            // Only ownership and the admin log-on state count here; the entries are not consulted.
            if (FilePermission.OwnerId == _logOnInfo.Me.Id)
            {
                return true;
            }
            if (LogOnResult.SuccessAdmin == _logOnInfo.State)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
