/*
 * Adapts the backup interface to a backup web-service client. Each operation converts native
 * parameters with EntityConverter.ToWeb, calls the client held by a WebServiceHolder, and converts
 * the reply back with ToNative. List operations pass the reply through NullToEmptyArray and copy
 * each converted item into a new list, so a null reply gives an empty list. IsAvailable is the
 * only method that reads the sign-in and account services. It combines the session state, the
 * user's role ids and a probe call to the service. The other operations do no permission check of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaFen.Interface.Services;
using TeldaFen.Client.WebServiceProxyModule.BackupWS;
using TeldaFen.Client.Infrastructure.Interface.Services;

using TeldaFen.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    /// <summary>
    /// Proxy from the backup interface to the backup web service; IsAvailable also checks the
    /// signed-in user's roles.
    /// </summary>
    public class BackupServiceProxy : IBackupService
    {
        private IDataStructProvideService _dataProvider;
        private ILogOnService _logOnSvc;
        private IFilePermissionService _filePmsSvc;
        private IAccountManageService _accountSvc;
        /// <summary>
        /// Created with the instance; every operation reads its Service property, so all calls go
        /// through this one holder.
        /// </summary>
        private WebServiceHolder<BackupService> _backupWS = new WebServiceHolder<BackupService>();

        /// <summary>
        /// The container supplies the dependencies through the ServiceDependency attributes; the
        /// constructor only stores them and makes no service call.
        /// </summary>
        public BackupServiceProxy([ServiceDependency]IDataStructProvideService dataProvider,
                                  [ServiceDependency]ILogOnService logOnSvc,
                                  [ServiceDependency]IFilePermissionService filePmsSvc,
                                  [ServiceDependency]IAccountManageService accountSvc)
        {
            _dataProvider = dataProvider;
            _logOnSvc = logOnSvc;
            _filePmsSvc = filePmsSvc;
            _accountSvc = accountSvc;
        }

        #region IBackupService 成员

        /// <summary>
        /// Returns true only when the user qualifies and the service replies; an administrator's
        /// session qualifies without a role check.
        /// </summary>
        public virtual bool IsAvailable()
        {
            bool result = false;
            // The administrator check comes first, so an administrator's session never triggers
            // the GetRoles call.
            if (_logOnSvc.State == LogOnResult.SuccessAdmin)
            {
                result = true;
            }
            else if (_logOnSvc.Me.RoleIdList.Count > 0)
            {
                // Roles are fetched only when the user holds at least one role id; a user with an
                // empty list stays false without calling the account service.
                IEnumerable<IVSNetRole> roles = _accountSvc.GetRoles();
                foreach (IVSNetRole role in roles)
                {
                    // The name is upper-cased before comparing, so "Backup" or "backup" also
                    // match; a role with a null RoleName would throw here.
                    if (role.RoleName.ToUpper() == "BACKUP")
                    {
                        // If the BACKUP role has Id 7 and the user's list is {3, 7}, the second
                        // pass matches, sets result and stops the inner loop.
                        foreach (int roleId in _logOnSvc.Me.RoleIdList)
                        {
                            if (role.Id == roleId)
                            {
                                result = true;
                                break;
                            }
                        }
                        // Only the first role named BACKUP is checked; the outer loop stops
                        // whether or not the user holds it.
                        break;
                    }
                }
            }

            // A user who fails the role check gets false at once and the probe call is never made.
            if (result)
            {
                try
                {
                    // Probe call that only checks the service is reachable; any exception makes
                    // the method return false.
                    _backupWS.Service.GetBackupJob(0);
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public virtual int AddBackupJob(IBackupParam param)
        {
            // The service's integer result is passed back as is, with no check in this proxy.
            return _backupWS.Service.AddBackupJob(EntityConverter.ToWeb(param));
        }

        public virtual int ModifyBackupJob(IBackupParam param)
        {
            return _backupWS.Service.ModifyBackupJob(EntityConverter.ToWeb(param));
        }

        public virtual IEnumerable<IBackupParam> GetBackupJobs()
        {
            List<IBackupParam> list = new List<IBackupParam>();
            // NullToEmptyArray lets a null reply from the service yield an empty list instead of
            // throwing in the loop.
            foreach (BackupParam bp in EntityConverter.NullToEmptyArray(_backupWS.Service.GetBackupJobs()))
            {
                list.Add(EntityConverter.ToNative(bp));
            }

            return list;
        }

        public virtual IBackupParam GetBackupJob(int id)
        {
            // The reply goes straight to ToNative, so how an unknown id comes back depends on the
            // service and the converter.
            return EntityConverter.ToNative(_backupWS.Service.GetBackupJob(id));
        }

        public virtual int DeleteBackupJob(int id)
        {
            return _backupWS.Service.DeleteBackupJob(id);
        }

        public virtual IMission ExecBackupJob(int id)
        {
            // Starting the job returns a mission object, converted to the native type for the
            // caller.
            return EntityConverter.ToNative(_backupWS.Service.ExecBackupJob(id));
        }

        public virtual IMission GetActiveBackupMission(int backupJobId)
        {
            return EntityConverter.ToNative(_backupWS.Service.GetActiveBackupMission(backupJobId));
        }

        public virtual IBackupDeviceParam GetBackupDeviceParam()
        {
            return EntityConverter.ToNative(_backupWS.Service.GetBackupDeviceParam());
        }

        public virtual int SetBackupDeviceParam(IBackupDeviceParam param)
        {
            return _backupWS.Service.SetBackupDeviceParam(EntityConverter.ToWeb(param));
        }

        public virtual IMission RestoreBackupFiles(List<string> srcFiles, List<string> tgtFiles)
        {
            RestoreParam param = new RestoreParam();
            // Both lists are copied in full and their lengths are not compared here; a null list
            // throws before any call is made.
            param.sourceFiles = srcFiles.ToArray();
            param.targetFiles = tgtFiles.ToArray();
            // The two arrays are sent together in one RestoreParam, and the returned mission is
            // converted like the one from ExecBackupJob.
            return EntityConverter.ToNative(_backupWS.Service.RestoreBackupFiles(param));
        }

        public virtual IEnumerable<IDirTreeNode> GetBackupDeviceDirTree()
        {
            List<IDirTreeNode> list = new List<IDirTreeNode>();
            // This follows the same null-safe copy as GetBackupJobs, one converted node per item
            // in the reply.
            foreach (DirTreeNode node in EntityConverter.NullToEmptyArray(_backupWS.Service.GetBackupDeviceDirTree()))
            {
                list.Add(EntityConverter.ToNative(node));
            }

            return list;
        }

        public virtual IEnumerable<TeldaFen.Interface.IFileInfo> GetBackupDeviceFiles(string dir)
        {
            List<TeldaFen.Interface.IFileInfo> list = new List<TeldaFen.Interface.IFileInfo>();
            // The fully qualified name selects the web-service FileInfo type; a null reply gives
            // an empty list.
            foreach (TeldaFen.Client.WebServiceProxyModule.BackupWS.FileInfo file in EntityConverter.NullToEmptyArray(_backupWS.Service.GetBackupDeviceFiles(dir)))
            {
                list.Add(EntityConverter.ToNative(file));
            }

            return list;
        }

        /// <summary>
        /// A null path throws at Replace before the service is called.
        /// </summary>
        public virtual ILogItem GetLastBackupLog(string path)
        {
            // Single quotes are doubled before sending, so a path such as a'b goes out as a''b.
            return EntityConverter.ToNative(_backupWS.Service.GetLastBackupLog(path.Replace("'", "''")));
        }

        public virtual int MountBackupDevice(IBackupDeviceParam param)
        {
            return _backupWS.Service.MountBackupDevice(EntityConverter.ToWeb(param));
        }


        public virtual int TestMountBackupDevice(IBackupDeviceParam param)
        {
            // This uses the same conversion as MountBackupDevice and returns the service's result
            // code unchanged.
            return _backupWS.Service.TestMountBackupDevice(EntityConverter.ToWeb(param));
        }

      

        #endregion
    }
}
