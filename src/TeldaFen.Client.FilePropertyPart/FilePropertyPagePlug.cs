/*
 * Presents and edits the owner and permission entries of the item held in
 * WorkItem.State["PropertyItem"], plus a simple disk property view. PermissionViewPresenter loads
 * the item's permissions when its view is set, and decides read-only from the login state and
 * ownership. Its command handlers add, delete or copy entries in the view, and each one marks a
 * modify flag kept by IModifyStateService. When SavePropertyWindowValue arrives with that flag
 * set, the view's entries are rebuilt into a new permission object and written to the item and, if
 * requested, to the subfolders below it. DiskPropViewPresenter passes the stored folder to its
 * view once that view is ready.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using DevExpress.XtraEditors;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;
using TeldaFen.Client.FilePropertyPart.Constants;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// PermissionViewPresenter类，实现权限属性窗口的View
    /// </summary>
    public class PermissionViewPresenter : TeldaFen.Client.Infrastructure.Interface.Presenter<IPermissionView>
    {
        /// <summary>属性窗口只读发生变化</summary>
        [EventPublication("PropertyPagesReadonlyChanged", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> PropertyPagesReadonlyChanged;

        #region 私有属性

        /// <summary>得到当前查看的文件</summary>
        private IBasicFile File
        {
            // Reads the item from shared work item state on every access instead of caching it.
            // The as-cast yields null if the stored object is not an IBasicFile.
            get { return WorkItem.State["PropertyItem"] as IBasicFile; }
        }

        /// <summary>得到当前文件权限服务接口</summary>
        private IUserPermissionService UserPermissioinSvc
        {
            // Like the other service properties here, this resolves the service from the work item
            // each time it is read, so the presenter holds no service references of its own.
            get { return WorkItem.Services.Get<IUserPermissionService>(); }
        }

        /// <summary>得到登录服务接口</summary>
        private ILogOnService LogOnSvc
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }

        /// <summary>得到用户文件权限服务接口</summary>
        private IFilePermissionService FilePermissionSvc
        {
            get { return WorkItem.Services.Get<IFilePermissionService>(); }
        }

        /// <summary>得到名称转换服务接口</summary>
        private ITranslateAccountIdService TranslateSvc
        {
            get { return WorkItem.Services.Get<ITranslateAccountIdService>(); }
        }

        /// <summary>得到用户角色选择对话框服务</summary>
        private IUserRolePickDlgService UserRolePickSvc
        {
            get { return WorkItem.Services.Get<IUserRolePickDlgService>(); }
        }

        /// <summary>得到操作权限数据提供服务</summary>
        private IDataStructProvideService DataProvider
        {
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }

        #endregion

        #region 只读
        /// <summary>查看器是否只读操作</summary>
        public bool ReadOnly
        {
            get
            {
                // A missing or non-bool entry counts as read-only, so the page stays locked until
                // a real value is stored through the setter.
                bool? readOnly = WorkItem.State["PropertyReadOnly"] as bool?;
                if (!readOnly.HasValue)
                    return true;
                else
                    return readOnly.Value;
            }
            private set
            {
                // Kept in shared work item state under "PropertyReadOnly" rather than in a field.
                // Every assignment publishes PropertyPagesReadonlyChanged, even when the value is
                // unchanged.
                WorkItem.State["PropertyReadOnly"] = (bool?)value;
                FirePropertyPagesReadonlyChanged();
            }
        }

        #endregion

        #region 菜单修改记录

        /// <summary>菜单修改标志</summary>
        private bool ModifyFlag
        {
            get
            {
                IModifyStateService modeSvc = WorkItem.Services.Get<IModifyStateService>();
                // The key is this presenter's full type name, so all instances of this presenter
                // type share one flag in the modify-state service.
                return modeSvc.IsModified(this.GetType().FullName);
            }
            set
            {
                IModifyStateService modeSvc = WorkItem.Services.Get<IModifyStateService>();
                modeSvc.ChangeModifyState(this.GetType().FullName, value);
            }
        }

        #endregion

        /// <summary>
        /// View已经准备好处理自定义服务请求中的init.event
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            // Each editing command follows ReadOnly, except delete.
            WorkItem.Commands[CommandNames.PermissionPropSetOwner].Status = ReadOnly ?
                CommandStatus.Disabled : CommandStatus.Enabled;
            WorkItem.Commands[CommandNames.PermissionPropAddUser].Status = ReadOnly ?
                CommandStatus.Disabled : CommandStatus.Enabled;
            WorkItem.Commands[CommandNames.PermissionPropAddRole].Status = ReadOnly ?
                CommandStatus.Disabled : CommandStatus.Enabled;
            // Delete starts disabled because no row is selected yet; SelectItemsChanged
            // re-evaluates it through CanDelete.
            WorkItem.Commands[CommandNames.PermissionPropDelUserRole].Status = CommandStatus.Disabled;
            WorkItem.Commands[CommandNames.PermissionPropCopyParent].Status = ReadOnly ?
                CommandStatus.Disabled : CommandStatus.Enabled;
        }

        /// <summary>
        /// 视图成功设置
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            IFilePermission filePms = FilePermissionSvc.GetFilePermission(File.FullPath);
            // Editing is allowed only for an administrator login or the file's owner. For example,
            // a normal login whose Me.Id differs from filePms.OwnerId gets ReadOnly = true, which
            // also raises the read-only event.
            ReadOnly = (LogOnSvc.State != LogOnResult.SuccessAdmin) && (LogOnSvc.Me.Id != filePms.OwnerId);

            // Loading fills the view without touching ModifyFlag, so opening the page alone does
            // not count as a change.
            View.OwnerId = filePms.OwnerId;
            foreach (IPermissionItem pmsItem in filePms.Items)
            {
                View.Add(CreateBindItem(pmsItem));
            }
        }

        /// <summary>关闭窗口</summary>
        public void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// 获取名称
        /// </summary>
        /// <param name="userId">账号Id</param>
        /// <returns>账号名称</returns>
        public string GetUserName(int userId)
        {
            return TranslateSvc.GetUserName(userId);
        }

        /// <summary>选择变化</summary>
        public void SelectItemsChanged()
        {
            WorkItem.Commands[CommandNames.PermissionPropDelUserRole].Status = (CanDelete()) ?
                CommandStatus.Enabled : CommandStatus.Disabled;
        }

        /// <summary>权限数据变化</summary>
        public void PermissionItemDataChanged()
        {
            ModifyFlag = true;
        }

        #region 私有方法

        /// <summary>是否能够删除记录</summary>
        private bool CanDelete()
        {
            // Deletion is refused when the page is read-only, when nothing is selected, or when
            // any selected row is the owner entry, so the owner row cannot be removed this way.
            if (ReadOnly) return false;
            IList<PermissionBindItem> bindItems = View.SelectBindItems;
            if (bindItems.Count == 0) return false;
            foreach (PermissionBindItem item in bindItems)
            {
                if (item.Type == UserType.Owner)
                    return false;
            }
            return true;
        }

        /// <summary>创建权限记录</summary>
        private IPermissionItem CreatePermissionItem(UserType type, int userRoleId, Permission pms)
        {
            // This resolves the same data provider service that the DataProvider property returns.
            return WorkItem.Services.Get<IDataStructProvideService>().CreatePermissionItem(type, userRoleId, pms);
        }

        /// <summary>创建权限绑定记录</summary>
        private PermissionBindItem CreateBindItem(IPermissionItem pmsItem)
        {
            PermissionBindItem bindItem = new PermissionBindItem();
            // The view and the save path work with this bind item, not with the service's
            // permission item.
            bindItem.SetBy(pmsItem, TranslateSvc);
            return bindItem;
        }

        #endregion

        #region 装入数据菜单Cmd处理

        /// <summary>设置所有者菜单Cmd处理</summary>
        [CommandHandler(CommandNames.PermissionPropSetOwner)]
        public void PermissionPropSetOwnerCmd(object sender, EventArgs args)
        {
            int userId = UserRolePickSvc.PickUser(Properties.Resources.SetOwner);
            // A returned id of 0 is treated as no choice. Re-picking the current owner also
            // changes nothing, so only a real owner change sets the modify flag.
            if ((userId != 0) && (userId != View.OwnerId))
            {
                View.OwnerId = userId;
                ModifyFlag = true;
            }
        }

        /// <summary>添加用户菜单Cmd处理</summary>
        [CommandHandler(CommandNames.PermissionPropAddUser)]
        public void PermissionPropAddUserCmd(object sender, EventArgs args)
        {
            IEnumerable<int> userIds = UserRolePickSvc.PickUsers(Properties.Resources.AddUser, null);
            // A null result leaves everything unchanged. An empty but non-null result still sets
            // the modify flag. Each picked id becomes a new user entry with Read permission.
            if (userIds != null)
            {
                foreach (int userId in userIds)
                {
                    IPermissionItem pmsItem = CreatePermissionItem(UserType.User, userId, Permission.Read);
                    View.Add(CreateBindItem(pmsItem));
                }
                ModifyFlag = true;
            }
        }

        /// <summary>添加角色菜单Cmd处理</summary>
        [CommandHandler(CommandNames.PermissionPropAddRole)]
        public void PermissionPropAddRoleCmd(object sender, EventArgs args)
        {
            IEnumerable<int> roleIds = UserRolePickSvc.PickRoles(Properties.Resources.AddRole, null);
            if (roleIds != null)
            {
                foreach (int roleId in roleIds)
                {
                    // Roles follow the same path as users: each new entry starts with Read
                    // permission.
                    IPermissionItem pmsItem = CreatePermissionItem(UserType.Role, roleId, Permission.Read);
                    View.Add(CreateBindItem(pmsItem));
                }
                ModifyFlag = true;
            }
        }

        /// <summary>删除用户或角色菜单Cmd处理</summary>
        [CommandHandler(CommandNames.PermissionPropDelUserRole)]
        public void PermissionPropDelUserRoleCmd(object sender, EventArgs args)
        {
            foreach (PermissionBindItem item in View.SelectBindItems)
            {
                View.Delete(item);
            }
            // The flag is set after the loop whether or not any rows were selected.
            ModifyFlag = true;
        }

        /// <summary>从父文件夹拷贝菜单Cmd处理</summary>
        [CommandHandler(CommandNames.PermissionPropCopyParent)]
        public void PermissionPropCopyParentCmd(object sender, EventArgs args)
        {
            // GetDirectoryName strips the last segment of the item's path to get the parent
            // folder's path.
            string parentName = System.IO.Path.GetDirectoryName(File.FullPath);
            // All current rows are removed first, so the parent's owner and entries replace the
            // page contents rather than being merged with them.
            foreach (PermissionBindItem item in View.BindItemList)
            {
                View.Delete(item);
            }
            IFilePermission filePms = FilePermissionSvc.GetFilePermission(parentName);
            View.OwnerId = filePms.OwnerId;
            foreach (IPermissionItem pmsItem in filePms.Items)
            {
                View.Add(CreateBindItem(pmsItem));
            }
            ModifyFlag = true;
        }

        /// <summary>测试当前文件夹是否包含子文件夹</summary>
        private bool ContainSubFolder(IFolder Folder)
        {
            // Reports whether GetSubFolders yields at least one folder by collecting every result
            // into a list and checking its count.
            List<IFolder> List = new List<IFolder>();
            foreach (IFolder folder in Folder.GetSubFolders())
            {
                List.Add(folder);
            }
            if (List.Count > 0)
                return true;

            return false;
        }

        /// <summary>设置所有子文件夹的有效权限</summary>
        private void SetSubFolder(IFilePermission FilePms, IFolder Folder)
        {
            // Walks the whole tree below Folder depth-first and applies the same permission object
            // to each subfolder the user may set. A subfolder without that right is skipped, but
            // its children are still visited.
            foreach (IFolder sub in Folder.GetSubFolders())
            {
                if (UserPermissioinSvc.CanSetPermission(sub.FullPath))
                {
                    FilePermissionSvc.SetFilePermission(sub.FullPath, FilePms);
                }

                if (ContainSubFolder(sub))
                {
                    SetSubFolder(FilePms, sub);
                }
            }
        }

        #endregion

        /// <summary>保存属性窗口中修改的值</summary>
        [EventSubscription("SavePropertyWindowValue", ThreadOption.UserInterface)]
        public void OnSavePropertyWindowValue(object sender, EventArgs eventArgs)
        {
            // Saving does nothing unless an edit happened since the page loaded or since the last
            // save cleared the flag.
            if (ModifyFlag)
            {
                // The permission object is rebuilt from the view's current rows, so additions,
                // deletions and owner changes are all reflected in it.
                IFilePermission filePms = DataProvider.CreateFilePermission();
                filePms.OwnerId = View.OwnerId;
                foreach (PermissionBindItem bindItem in View.BindItemList)
                {
                    filePms.Items.Add(DataProvider.CreatePermissionItem(bindItem.Type,
                        bindItem.UserRoleId, bindItem.Security));
                }
                // Without the right on the item itself, its own write is skipped, but the
                // subfolder propagation below can still run.
                if (UserPermissioinSvc.CanSetPermission(File.FullPath))
                {
                    FilePermissionSvc.SetFilePermission(File.FullPath, filePms);
                }

                #region 文件夹才需要
                // Propagation needs both the view's request and an item that is a folder; for a
                // plain file the request has no effect.
                if (View.EffectiveSubFolder)
                {
                    if (File is IFolder)
                    {
                        IFolder Folder = (IFolder)File;

                        SetSubFolder(filePms, Folder);
                    }
                }
                #endregion

                // Clearing the flag last means a repeated save event writes nothing until another
                // edit sets it again.
                ModifyFlag = false;
            }
        }

        /// <summary>引发PropertyPagesReadonlyChanged事件</summary>
        private void FirePropertyPagesReadonlyChanged()
        {
            // The event is raised with null event args. The null check skips raising it when there
            // is no subscriber.
            if (PropertyPagesReadonlyChanged != null)
                PropertyPagesReadonlyChanged(this, null);
        }
    }

    /// <summary>
    /// DiskPropViewPresenter类，实现磁盘属性对话窗口的View
    /// </summary>
    public class DiskPropViewPresenter : TeldaFen.Client.Infrastructure.Interface.Presenter<IDiskPropView>
    {
        /// <summary>
        /// View已经准备好 
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            // The stored item is passed through an as-cast, so an item that is not an IFolder
            // reaches Display as null.
            View.Display(WorkItem.State["PropertyItem"] as IFolder);
        }

        /// <summary>窗口关闭菜单Cmd处理</summary>
        public void OnCloseView()
        {
            base.CloseView();
        }
    }

}
