/*
 * Converts data objects between the client's interface types and the proxy classes of the LogOn,
 * Domain, System, Log, Backup, Message, FileMng, FilePms, Account, Catalog and Briefcase web
 * services. Each direction is a static overload: ToWeb builds a proxy object with new, and
 * ToNative builds the client object through the provider stored by SetDataProvider, so that call
 * must come before any ToNative that creates an object. A null input gives null in every overload,
 * and some ToNative methods also give null for a proxy object left at default values. Dates cross
 * as long values through Tools, many file paths through ConfigProvideService, and enums and some
 * flags as plain ints. A few conversions reshape data on the way: folder names, permission lists,
 * quotas, and user names and role lists.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.WebServiceProxyModule {
    ///<summary>
    ///Provide entity types conversion between native layer and web layer
    ///</summary>
    class EntityConverter {
        /// <summary>
        /// Factory shared by every ToNative overload that builds a client object. It is static, so
        /// one provider serves all callers. While it is still unset, those overloads throw
        /// NullReferenceException for any non-null input.
        /// </summary>
        private static IDataStructProvideService _dataProvider;
        
        /// <summary>
        /// Overwrites the shared provider with no null check. Any later ToNative call uses
        /// whichever provider was set last.
        /// </summary>
        public static void SetDataProvider ( IDataStructProvideService dataProvider ) {
            _dataProvider = dataProvider;
        }

        #region Convert DateTime native <--> web
        /// <summary>
        /// Every DateTime field sent to a service goes through this method, and every long time
        /// field read back goes through ToNativeDateTime. The encoding itself is left to Tools, so
        /// both directions stay consistent only while that pair stays matched.
        /// </summary>
        public static long ToWeb(DateTime native) {
            return Tools.ToWebDateTime(native);
        }

        public static DateTime ToNativeDateTime(long web) {
            return Tools.ToNativeDateTime(web);
        }
        #endregion



        #region Account

        #region LogOnInfo
        /// <summary>
        /// Maps a LogOnWS result. The int Result is cast straight to LogOnResult with no range
        /// check, so an unknown code becomes an undefined enum value instead of an error.
        /// </summary>
        public static ILogOnInfo ToNative(WebServiceProxyModule.LogOnWS.LogOnInfo web) {
            if ( web == null ) {
                return null;
            }

            ILogOnInfo logOnInfo = _dataProvider.CreateLogOnInfo (
                (LogOnResult)web.Result, web.UserId, web.Token );
            return logOnInfo;
        }

        /// <summary>
        /// Same mapping as the LogOnWS overload, except that DomainUserId fills the user id
        /// argument of CreateLogOnInfo.
        /// </summary>
        public static ILogOnInfo ToNative(WebServiceProxyModule.DomainWS.LogOnInfo web) {
            if (web == null) {
                return null;
            }

            ILogOnInfo logOnInfo = _dataProvider.CreateLogOnInfo(
                (LogOnResult)web.Result, web.DomainUserId, web.Token);
            return logOnInfo;
        }
        #endregion

        #region ClientInfo
        public static IClientInfo ToNative(WebServiceProxyModule.SystemWS.ClientInfo web) {
            if ( web == null ) {
                return null;
            }

            // The mask keeps only the low 32 bits as a non-negative long. A negative 32-bit value
            // such as -1 becomes 4294967295, so the native side never sees a negative address.
            IClientInfo clientInfo = _dataProvider.CreateClientInfo (
                web.IPAddress & 0xffffffffL, web.UserId,
                ToNativeDateTime(web.LogOnTime) );
            return clientInfo;
        }
        #endregion

        #region LogItem
        /// <summary>
        /// OpInfo and Result go through ToNativePath, while IPAddress, ErrMsg and the other fields
        /// pass unchanged. OpCode is cast to OpCodeType without validation.
        /// </summary>
        public static ILogItem ToNative(WebServiceProxyModule.LogWS.LogItem web) {
            if ( web == null ) {
                return null;
            }

            ILogItem logItem = _dataProvider.CreateLogItem (
                web.Id, web.IPAddress, web.UserId, ToNativeDateTime(web.OpTime),
                (OpCodeType)web.OpCode, ConfigProvideService.Instance.ToNativePath(web.OpInfo), web.Success,
                ConfigProvideService.Instance.ToNativePath(web.Result), web.ErrMsg
                 );
            return logItem;
        }

        /// <summary>
        /// Same field mapping as the LogWS overload, applied to the BackupWS proxy type, so both
        /// services yield the same ILogItem shape.
        /// </summary>
        public static ILogItem ToNative(WebServiceProxyModule.BackupWS.LogItem web) {
            if ( web == null ) {
                return null;
            }

            ILogItem logItem = _dataProvider.CreateLogItem(
                web.Id, web.IPAddress, web.UserId, ToNativeDateTime(web.OpTime),
                (OpCodeType)web.OpCode, ConfigProvideService.Instance.ToNativePath(web.OpInfo), web.Success,
                ConfigProvideService.Instance.ToNativePath(web.Result), web.ErrMsg);
            return logItem;
        }
        #endregion

        #endregion


        #region Message

        #region MessageBody
        /// <summary>
        /// Each native id list is copied into a new array sized by its Count, so an empty list
        /// gives a zero-length array, never null. Each list must be non-null, or reading Count
        /// throws. Type is sent as the enum's int value.
        /// </summary>
        public static MessageWS.MessageBody ToWeb(IMessageBody native) {
            if ( native == null ) {
                return null;
            }

            MessageWS.MessageBody web = new TeldaFen.Client.WebServiceProxyModule.MessageWS.MessageBody();
            web.Type = (int) native.Type;
            web.Title = native.Title;
            web.Subtitle = native.Subtitle;
            web.Content = native.Content;
            web.ReceiveUserList = new int[native.ReceiveUserList.Count];
            native.ReceiveUserList.CopyTo(web.ReceiveUserList, 0);
            web.ReceiveRoleList = new int[native.ReceiveRoleList.Count];
            native.ReceiveRoleList.CopyTo(web.ReceiveRoleList, 0);
            web.AuditUserList = new int[native.AuditUserList.Count];
            native.AuditUserList.CopyTo(web.AuditUserList, 0);
            web.AuditRoleList = new int[native.AuditRoleList.Count];
            native.AuditRoleList.CopyTo(web.AuditRoleList, 0);
            web.HistoryMessageList = new int[native.HistoryMessageList.Count];
            native.HistoryMessageList.CopyTo(web.HistoryMessageList, 0);
            return web;
        }

        /// <summary>
        /// Null arrays are skipped, which leaves those lists as CreateMessageBody provided them.
        /// Ids are appended in array order, and duplicates are kept. Type is cast back to
        /// MessageType without a range check.
        /// </summary>
        public static IMessageBody ToNative(MessageWS.MessageBody web) {
            if ( web == null ) {
                return null;
            }

            IMessageBody native = _dataProvider.CreateMessageBody();
            native.Type = (MessageType)web.Type;
            native.Title = web.Title;
            native.Subtitle = web.Subtitle;
            native.Content = web.Content;
            if (web.ReceiveUserList != null) {
                foreach (int id in web.ReceiveUserList) {
                    native.ReceiveUserList.Add(id);
                }
            }
            if (web.ReceiveRoleList != null) {
                foreach (int id in web.ReceiveRoleList) {
                    native.ReceiveRoleList.Add(id);
                }
            }
            if (web.AuditUserList != null) {
                foreach (int id in web.AuditUserList) {
                    native.AuditUserList.Add(id);
                }
            }
            if (web.AuditRoleList != null) {
                foreach (int id in web.AuditRoleList) {
                    native.AuditRoleList.Add(id);
                }
            }
            if (web.HistoryMessageList != null) {
                foreach (int id in web.HistoryMessageList) {
                    native.HistoryMessageList.Add(id);
                }
            }
            return native;
        }
        #endregion

      
        #region Message

        /// <summary>
        /// Body is converted through ToWeb(IMessageBody), so a null body is sent as null. The
        /// attachment path is mapped with ToServerPath, and SendTime is encoded through
        /// ToWeb(DateTime).
        /// </summary>
        public static MessageWS.Message ToWeb(IMessage native) {
                if ( native == null ) {
                return null;
            }

            MessageWS.Message web = new TeldaFen.Client.WebServiceProxyModule.MessageWS.Message();
            web.Id = native.Id;
            web.ReplyMsgId = native.ReplyMsgId;
            web.SendTime = ToWeb ( native.SendTime );
            web.Sender = native.Sender;
            web.AttachmentPath = ConfigProvideService.Instance.ToServerPath(native.AttachmentPath);
            web.CareUserCount = native.CareUserCount;
            web.Body = ToWeb ( native.Body );
            web.IsOpened = native.IsOpened;
            web.FolderId = native.FolderId;
            return web;
        }

        /// <summary>
        /// Reverse of ToWeb(IMessage). The attachment path goes back through ToNativePath, and the
        /// body through ToNative(MessageBody).
        /// </summary>
        public static IMessage ToNative(MessageWS.Message web) {
            if ( web == null ) {
                return null;
            }

            // A proxy message whose Id, Sender and SendTime are all 0 and whose Body is null
            // counts as absent and yields null, the same as a null reference. The other fields are
            // not checked, so such a message is dropped even when ReplyMsgId or FolderId is set.
            if ( web.Id == 0 && web.Sender == 0 && web.SendTime == 0 &&
                web.Body == null ) {
                return null;
            }

            // The body conversion can return null, and the resulting null is passed to
            // CreateMessage as is.
            IMessage native = _dataProvider.CreateMessage (
                web.Id, web.ReplyMsgId, ToNativeDateTime(web.SendTime), web.Sender,
                ConfigProvideService.Instance.ToNativePath(web.AttachmentPath),
                web.CareUserCount,
                ToNative ( web.Body ), web.IsOpened, web.FolderId );
            return native;
        }
        #endregion

        #region MesageFolder

        /// <summary>
        /// Sends the native Name unchanged for every id, including 1 to 3, whose names ToNative
        /// replaces.
        /// </summary>
        public static MessageWS.MessageFolder ToWeb(IMessageFolder native) {
            if ( native == null ) {
                return null;
            }

            MessageWS.MessageFolder web = new TeldaFen.Client.WebServiceProxyModule.MessageWS.MessageFolder();
            web.Id = native.Id;
            web.ParentId = native.ParentId;
            web.Name = native.Name;
            return web;
        }

        /// <summary>
        /// The folder name comes from PickFolderName, not straight from web.Name.
        /// </summary>
        public static IMessageFolder ToNative(MessageWS.MessageFolder web) {
            if ( web == null ) {
                return null;
            }

            IMessageFolder native = _dataProvider.CreateMessageFolder (
                web.Id, web.ParentId, PickFolderName(web) );
            return native;
        }

        /// <summary>
        /// 受影音工程的语言资源，所以三个固定目录需要重新转换名字
        /// </summary>
        private static string PickFolderName(MessageWS.MessageFolder web) {
            // For ids 1, 2 and 3, the server-sent name is ignored and replaced by the Inbox,
            // Outbox or Recycle resource string. For example, a folder with Id 2 and any Name gets
            // Resources.Outbox.
            switch ( web.Id ) {
                case 1:
                    return WebServiceProxyModule.Properties.Resources.Inbox;
                case 2:
                    return WebServiceProxyModule.Properties.Resources.Outbox;
                case 3:
                    return WebServiceProxyModule.Properties.Resources.Recycle;
            }
            // Every other id keeps the name the server sent, null included.
            return web.Name;
        }
        #endregion

        #endregion


        #region FileMng

        #region RecycleFile
        /// <summary>
        /// ExtInfo goes through ToNative(FileExtInfo), so an all-default ext info object arrives as
        /// null. Path is mapped with ToNativePath, and DeleteTime is decoded from its long form.
        /// </summary>
        public static IRecycleFile ToNative(WebServiceProxyModule.FileMngWS.RecycleFile web) {
            if ( web == null ) {
                return null;
            }

            IRecycleFile native = _dataProvider.CreateRecycleFile (
                web.Id, ConfigProvideService.Instance.ToNativePath(web.Path),
                web.IsFolder, web.Size,
                ToNativeDateTime(web.DeleteTime), web.DeleteUserId, ToNative ( web.ExtInfo ) );
            return native;
        }
        #endregion

        #region CopyMission
        /// <summary>
        /// State is cast to MissionState without validation. Total, Process and ErrMsg pass
        /// unchanged.
        /// </summary>
        public static IMission ToNative(WebServiceProxyModule.FileMngWS.CopyMission web) {
            if ( web == null ) {
                return null;
            }

            IMission native = _dataProvider.CreateMission (
                web.Id, web.Total, web.Process, 
                (MissionState)web.State, web.ErrMsg );
            return native;
        }

        /// <summary>
        /// Same mapping as the FileMngWS overload, for the BackupWS proxy type.
        /// </summary>
        public static IMission ToNative(WebServiceProxyModule.BackupWS.CopyMission web) {
            if ( web == null ) {
                return null;
            }

            IMission native = _dataProvider.CreateMission (
                web.Id, web.Total, web.Process,
                (MissionState)web.State, web.ErrMsg );
            return native;
        }
        #endregion

        #region FileExtInfo
        /// <summary>
        /// Path is mapped with ToServerPath, and ExpireTime is encoded through ToWeb(DateTime).
        /// Width, Height, Info and MatType pass unchanged.
        /// </summary>
        public static WebServiceProxyModule.FileMngWS.FileExtInfo ToWeb(IFileExtInfo native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.FileMngWS.FileExtInfo web = new TeldaFen.Client.WebServiceProxyModule.FileMngWS.FileExtInfo();
            web.Path = ConfigProvideService.Instance.ToServerPath(native.Path);
            web.Width = native.Width;
            web.Height = native.Height;
            web.ExpireTime = ToWeb(native.ExpireTime);
            web.Info = native.Info;
            web.MatType = native.MatType;
            return web;
        }

        public static IFileExtInfo ToNative(WebServiceProxyModule.FileMngWS.FileExtInfo web) {
            if ( web == null ) {
                return null;
            }

            // An object with no path, zero size and null Info and MatType is treated as absent and
            // yields null. ExpireTime is not part of the check, so an object that carries only an
            // expiry time is dropped.
            if ( web.Path == null && web.Width == 0 && web.Height == 0 &&
                web.Info == null && web.MatType == null ) {
                return null;
            }

            // Only the path goes through the factory. The remaining fields are set afterwards on
            // the returned object.
            IFileExtInfo native = _dataProvider.CreateFileExtInfo (
                ConfigProvideService.Instance.ToNativePath(web.Path) );
            native.Width = web.Width;
            native.Height = web.Height;
            native.ExpireTime = ToNativeDateTime(web.ExpireTime);
            native.Info = web.Info;
            native.MatType = web.MatType;
            return native;
        }
        #endregion

        #region FileExtInfo2
        /// <summary>
        /// Only Path is mapped with ToServerPath. The text fields and Duration are copied
        /// unchanged.
        /// </summary>
        public static WebServiceProxyModule.FileMngWS.FileExtInfo2 ToWeb(IFileExtInfo2 native) {
            if (native == null) {
                return null;
            }

            WebServiceProxyModule.FileMngWS.FileExtInfo2 web = new TeldaFen.Client.WebServiceProxyModule.FileMngWS.FileExtInfo2();
            web.Path = ConfigProvideService.Instance.ToServerPath(native.Path);
            web.Title = native.Title;
            web.MainContent = native.MainContent;
            web.Actors = native.Actors;
            web.Directors = native.Directors;
            web.Photographers = native.Photographers;
            web.Location = native.Location;
            web.Duration = native.Duration;
            web.Packaging = native.Packaging;
            return web;
        }

        public static IFileExtInfo2 ToNative(WebServiceProxyModule.FileMngWS.FileExtInfo2 web) {
            if (web == null) {
                return null;
            }

            // When all nine fields are null, the object is treated as absent and null is returned.
            // Any single non-null field is enough to build a native object.
            if (web.Path == null && web.Title == null && web.MainContent == null &&
                web.Actors == null && web.Directors == null && web.Photographers == null &&
                web.Location == null && web.Duration == null && web.Packaging == null) {
                return null;
            }

            // The path is given to the factory, and the other eight fields are assigned one by one
            // afterwards.
            IFileExtInfo2 native = _dataProvider.CreateFileExtInfo2 (
                ConfigProvideService.Instance.ToNativePath(web.Path) );
            native.Title = web.Title;
            native.MainContent = web.MainContent;
            native.Actors = web.Actors;
            native.Directors = web.Directors;
            native.Photographers = web.Photographers;
            native.Location = web.Location;
            native.Duration = web.Duration;
            native.Packaging = web.Packaging;
            return native;
        }
        #endregion

        #endregion


        #region FilePms

        #region PermissionItem

        /// <summary>
        /// Type and Security are sent as the int values of their enums.
        /// </summary>
        public static WebServiceProxyModule.FilePmsWS.PermissionItem ToWeb(IPermissionItem native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.FilePmsWS.PermissionItem web = new TeldaFen.Client.WebServiceProxyModule.FilePmsWS.PermissionItem();
            web.Type = (int)native.Type;
            web.UserRoleId = native.UserRoleId;
            web.Security = (int)native.Security;
            return web;
        }

        /// <summary>
        /// The int Type and Security are cast back to UserType and Permission without range checks.
        /// </summary>
        public static IPermissionItem ToNative(WebServiceProxyModule.FilePmsWS.PermissionItem web) {
            if ( web == null ) {
                return null;
            }

            IPermissionItem native = _dataProvider.CreatePermissionItem (
                (UserType)web.Type, web.UserRoleId, (Permission)web.Security );
            return native;
        }
        #endregion

        #region FilePermission
        /// <summary>
        /// Items must be non-null, or reading Count throws. Each entry is converted in order by
        /// ToWeb(IPermissionItem), so a null entry stays null at the same index.
        /// </summary>
        public static WebServiceProxyModule.FilePmsWS.FilePermission ToWeb(IFilePermission native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.FilePmsWS.FilePermission web = new TeldaFen.Client.WebServiceProxyModule.FilePmsWS.FilePermission();
            web.OwnerId = native.OwnerId;
            web.Items = new WebServiceProxyModule.FilePmsWS.PermissionItem[native.Items.Count];
            for ( int i = 0 ; i < native.Items.Count ; i++ ) {
                web.Items[i] = ToWeb ( native.Items[i] );
            }
            return web;
        }

        /// <summary>
        /// A null Items array adds nothing from the server. Entries are appended in array order
        /// after OwnerId is set.
        /// </summary>
        public static IFilePermission ToNative(WebServiceProxyModule.FilePmsWS.FilePermission web) {
            if ( web == null ) {
                return null;
            }

            IFilePermission native = _dataProvider.CreateFilePermission();
            native.OwnerId = web.OwnerId;
            if ( web.Items != null ) {
                foreach ( WebServiceProxyModule.FilePmsWS.PermissionItem x in web.Items ) {
                    native.Items.Add ( ToNative ( x ) );
                }
            }
            //如果原接口没提供“其它”权限设置项，则自动添加
            if ( FindOtherItem ( native.Items ) == null ) {
                // After this step every converted permission has at least one Other entry. When
                // the server sent none, the added entry has user id 0 and None. An existing Other
                // entry is kept as it is, and no second one is added.
                native.Items.Add ( _dataProvider.CreatePermissionItem ( UserType.Other, 0, Permission.None ) );
            }
            return native;
        }

        /// <summary>
        /// Linear scan that returns the first entry with Type Other, or null when there is none.
        /// Later Other entries are ignored.
        /// </summary>
        private static IPermissionItem FindOtherItem(IEnumerable<IPermissionItem> itemList) {
            foreach ( IPermissionItem item in itemList ) {
                if ( item.Type == UserType.Other ) {
                    return item;
                }
            }
            return null;
        }
        #endregion

        #region DiskQuotaInfo

        public static IDiskQuotaInfo ToNative(WebServiceProxyModule.FilePmsWS.DiskQuotaInfo web) {
            if ( web == null ) {
                return null;
            }

            // A Quota of -1 is passed as 0, and any other value passes unchanged. For example,
            // Quota -1 with UsedQuota 500 gives a quota of 0 and a used amount of 500. UsedQuota
            // is never adjusted.
            IDiskQuotaInfo native = _dataProvider.CreateDiskQuotaInfo (
                web.Quota == -1 ? 0 : web.Quota, web.UsedQuota );
            return native;
        }
        #endregion

        #endregion


        #region Role

        /// <summary>
        /// Copies only Id and RoleName into the AccountWS role type.
        /// </summary>
        public static WebServiceProxyModule.AccountWS.ValneVikRole ToWeb(IVSNetRole native) {
            if (native == null) {
                return null;
            }

            WebServiceProxyModule.AccountWS.ValneVikRole web = new TeldaFen.Client.WebServiceProxyModule.AccountWS.ValneVikRole();
            web.Id = native.Id;
            web.RoleName = native.RoleName;
            return web;
        }

        public static IVSNetRole ToNative(WebServiceProxyModule.AccountWS.ValneVikRole web) {
            if (web == null) {
                return null;
            }

            // A role with Id 0 and a null RoleName is treated as absent and yields null. A role
            // with Id 0 but a name is still built.
            if (web.Id == 0 && web.RoleName == null) {
                return null;
            }

            IVSNetRole native = _dataProvider.CreateRole(web.Id, web.RoleName);
            return native;
        }
        #endregion


        #region IUser  
       

        #region ValneVikUser
        /// <summary>
        /// Both DateTime fields are encoded through ToWeb(DateTime). FullName is sent as the native
        /// value alone.
        /// </summary>
        public static WebServiceProxyModule.AccountWS.ValneVikUser ToWeb(IVSNetUser native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.AccountWS.ValneVikUser web = new TeldaFen.Client.WebServiceProxyModule.AccountWS.ValneVikUser();
            web.Id = native.Id;
            web.UserName = native.UserName;
            web.FullName = native.FullName;
            // A null password stays null. Any other password is lowercased with String.ToLower,
            // which follows the current culture.
            web.Password = native.Password == null ? null : native.Password.ToLower();
            web.DiskQuota = native.DiskQuota;
            web.Disabled = native.Disabled;
            web.ActiveTime = ToWeb ( native.ActiveTime );
            web.ExpireTime = ToWeb ( native.ExpireTime );
            // RoleIdList carries two kinds of values: the role ids first, then one entry for each
            // time restriction. Both native lists must be non-null.
            web.RoleIdList = new int[native.RoleIdList.Count+native.TimeRestricts.Count];
            native.RoleIdList.CopyTo ( web.RoleIdList, 0 );
            int i = native.RoleIdList.Count;
            foreach ( DayHourLayout l in native.TimeRestricts ) {
                // Setting the sign bit marks an entry as a time restriction. For example, roles
                // [5, 7] and one restriction whose Integer is 3 give [5, 7, -2147483645]. Role ids
                // therefore need the sign bit clear, or ToNative reads them as restrictions.
                web.RoleIdList[i++] = (int)l.Integer | int.MinValue;
            }
            return web;
        }

        public static IVSNetUser ToNative(WebServiceProxyModule.AccountWS.ValneVikUser web) {
            if ( web == null ) {
                return null;
            }

            // A user whose Id is 0 and whose FullName and UserName are both null is treated as
            // absent and yields null.
            if ( web.Id == 0 && web.FullName == null && web.UserName == null ) {
                return null;
            }

            // FullName carries two values joined by the first ';'. The text before it becomes the
            // third CreateUser argument and the text after it the fourth. For example, "a;b" gives
            // "a" and "b", and "a;" gives "a" and an empty string. Text without a ';', as ToWeb
            // sends it, is the full name alone.
            string fullName = web.FullName == null ? string.Empty : web.FullName;
            // A null FullName becomes empty, so k is -1, and both name arguments are then the
            // empty string.
            int k = fullName.IndexOf(';');
            IVSNetUser native = _dataProvider.CreateUser (
                web.Id, web.UserName, k < 0 ? string.Empty : fullName.Substring(0,k), k < 0 ? fullName : fullName.Substring(k+1), web.Password );
            // These fields are set after construction because CreateUser takes only the ids, names
            // and password.
            native.DiskQuota = web.DiskQuota;
            native.Disabled = web.Disabled;
            native.ActiveTime = ToNativeDateTime(web.ActiveTime);
            native.ExpireTime = ToNativeDateTime(web.ExpireTime);
            // A null RoleIdList leaves both RoleIdList and TimeRestricts as CreateUser provided
            // them.
            if ( web.RoleIdList != null ) {
                foreach ( int i in web.RoleIdList ) {
                    // The int is widened against the uint mask, so the test is nonzero exactly
                    // when the value is negative. Non-negative values are role ids, and negative
                    // ones are time restrictions.
                    if ( (i&0x80000000) == 0 ) {
                        native.RoleIdList.Add ( i );
                    } else {
                        // The whole value, sign bit included, is cast to uint and given to
                        // DayHourLayout.
                        native.TimeRestricts.Add ( new DayHourLayout((uint)i) );
                    }
                }
            }
            return native;
        }
        #endregion

        #endregion 


        #region Backup


        #region BackupParam
        /// <summary>
        /// TargetPath and the source files are copied without server path mapping. Source files are
        /// read by index up to SourceFileCount. Enums are sent as ints, and each bool as 1 or 0.
        /// </summary>
        public static WebServiceProxyModule.BackupWS.BackupParam ToWeb(IBackupParam native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.BackupWS.BackupParam web = new TeldaFen.Client.WebServiceProxyModule.BackupWS.BackupParam();
            web.id = native.Id;
            web.userId = native.UserId;
            web.title = native.Title;
            web.targetPath = native.TargetPath;
            web.sourceFiles = new string[native.SourceFileCount];
            for ( int i = 0 ; i < native.SourceFileCount ; i++ ) {
                web.sourceFiles[i] = native.GetSourceFile ( i );
            }
            web.copyMode = (int)native.CopyMode;
            web.scheduleType = (int)native.ScheduleType;
            web.scheduleDateTime = ToWeb ( native.ScheduleDateTime );
            web.isRunning = native.IsRunning ? 1 : 0;
            web.isEnabled = native.IsEnabled ? 1 : 0;
            web.lastRunDateTime = ToWeb ( native.LastRunDateTime );
            web.modifyDateTime = ToWeb ( native.ModifyDateTime );
            web.lastRunState = (int)native.LastRunState;
            web.isOverwriteMode = native.IsOverwriteMode ? 1 : 0;
            return web;
        }

        /// <summary>
        /// A null sourceFiles array adds none, and the paths are added in array order. The three
        /// int flags become true only when they equal exactly 1.
        /// </summary>
        public static IBackupParam ToNative(WebServiceProxyModule.BackupWS.BackupParam web) {
            if ( web == null ) {
                return null;
            }

            IBackupParam native = _dataProvider.CreateBackupParam();
            native.Id = web.id;
            native.UserId = web.userId;
            native.Title = web.title;
            native.TargetPath = web.targetPath;
            if ( web.sourceFiles != null ) {
                foreach ( string x in web.sourceFiles ) {
                    native.AddSourceFile ( x );
                }
            }
            // The int values are cast to the backup enums without validation.
            native.CopyMode = (BackupCopyMode)(int)web.copyMode;
            native.ScheduleType = (BackupScheduleType)(int)web.scheduleType;
            native.ScheduleDateTime = ToNativeDateTime(web.scheduleDateTime);
            // Any value other than 1, 2 included, reads as false here. The Catalog conversions
            // instead treat any nonzero value as true.
            native.IsRunning = web.isRunning == 1 ? true : false;
            native.IsEnabled = web.isEnabled == 1 ? true : false;
            native.LastRunDateTime = ToNativeDateTime(web.lastRunDateTime);
            native.ModifyDateTime = ToNativeDateTime(web.modifyDateTime);
            native.LastRunState = (BackupRunState)web.lastRunState;
            native.IsOverwriteMode = web.isOverwriteMode == 1 ? true : false;
            return native;
        }
        #endregion

        #region DirTreeNode
        /// <summary>
        /// Copies the node fields unchanged. Dir gets no path mapping.
        /// </summary>
        public static IDirTreeNode ToNative(WebServiceProxyModule.BackupWS.DirTreeNode web) {
            if ( web == null ) {
                return null;
            }

            IDirTreeNode native = _dataProvider.CreateDirTreeNode();
            native.Id = web.id;
            native.ParentId = web.parentId;
            native.Dir = web.dir;
            native.Name = web.name;
            return native;
        }
        #endregion

        #region BackupDeviceParam
        /// <summary>
        /// The four fields are copied unchanged. The remote and local paths get no path mapping.
        /// </summary>
        public static WebServiceProxyModule.BackupWS.BackupDeviceParam ToWeb(IBackupDeviceParam native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.BackupWS.BackupDeviceParam web = new TeldaFen.Client.WebServiceProxyModule.BackupWS.BackupDeviceParam();
            web.remoteIP = native.RemoteIP;
            web.serialNumber = native.SerialNumber;
            web.remotePath = native.RemotePath;
            web.localPath = native.LocalPath;
            return web;
        }

        /// <summary>
        /// Reverse of ToWeb(IBackupDeviceParam), again without path mapping.
        /// </summary>
        public static IBackupDeviceParam ToNative(WebServiceProxyModule.BackupWS.BackupDeviceParam web) {
            if ( web == null ) {
                return null;
            }

            IBackupDeviceParam native = _dataProvider.CreateBackupDeviceParam();
            native.RemoteIP = web.remoteIP;
            native.SerialNumber = web.serialNumber;
            native.RemotePath = web.remotePath;
            native.LocalPath = web.localPath;
            return native;
        }
        #endregion

        #region FileInfo
        /// <summary>
        /// Path is copied without mapping, and modifiedTime is decoded from its long form.
        /// </summary>
        public static IFileInfo ToNative(WebServiceProxyModule.BackupWS.FileInfo web) {
            if ( web == null ) {
                return null;
            }

            IFileInfo native = _dataProvider.CreateFileInfo();
            native.Path = web.path;
            native.Name = web.name;
            native.Length = web.length;
            native.ModifyTime = ToNativeDateTime(web.modifiedTime);
            native.IsDirectory = web.isDirectory;
            return native;
        }

        #endregion


        #endregion


        #region Catalog

        #region Catalog

        /// <summary>
        /// FilePath is mapped with ToServerPath, and both times go through ToWeb(DateTime). Locked
        /// is sent as 1 or 0.
        /// </summary>
        public static WebServiceProxyModule.CatalogWS.Catalog ToWeb(ICatalog native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.CatalogWS.Catalog web = new TeldaFen.Client.WebServiceProxyModule.CatalogWS.Catalog();
            web.id = native.Id;
            web.tempId = native.TempId;
            web.backupId = native.BackupId;
            web.name = native.Name;
            web.server = native.Server;
            web.filePath = ConfigProvideService.Instance.ToServerPath(native.FilePath);
            web.catalog = native.Catalog;
            web.modifyTime = ToWeb ( native.ModifyTime );
            web.backupTime = ToWeb ( native.BackupTime );
            web.locked = native.Locked ? 1:0;
            web.lockedByToken = native.LockedByToken;
            return web;
        }

        /// <summary>
        /// Reverse of ToWeb(ICatalog). FilePath goes through ToNativePath, and the times are
        /// decoded from longs.
        /// </summary>
        public static ICatalog ToNative(WebServiceProxyModule.CatalogWS.Catalog web) {
            if ( web == null ) {
                return null;
            }

            ICatalog native = _dataProvider.CreateCatalog();
            native.Id = web.id;
            native.TempId = web.tempId;
            native.BackupId = web.backupId;
            native.Name = web.name;
            native.Server = web.server;
            native.FilePath = ConfigProvideService.Instance.ToNativePath(web.filePath);
            native.Catalog = web.catalog;
            native.ModifyTime = ToNativeDateTime(web.modifyTime);
            native.BackupTime = ToNativeDateTime(web.backupTime);
            // Any nonzero value counts as locked, so 1, 2 and -1 all read as true.
            native.Locked = web.locked == 0 ? false : true;
            native.LockedByToken = web.lockedByToken;
            return native;
        }
        #endregion

        #region CatalogTemp
        /// <summary>
        /// Deleted and Locked are sent as 1 or 0, and ModifyTime is encoded through
        /// ToWeb(DateTime).
        /// </summary>
        public static WebServiceProxyModule.CatalogWS.CatalogTemp ToWeb(ICatalogTemp native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.CatalogWS.CatalogTemp web = new TeldaFen.Client.WebServiceProxyModule.CatalogWS.CatalogTemp();
            web.id = native.Id;
            web.name = native.Name;
            web.content = native.Content;
            web.modifyTime = ToWeb ( native.ModifyTime );
            web.deleted = native.Deleted ? 1:0;
            web.locked = native.Locked ? 1:0;
            web.lockedByToken = native.LockedByToken;
            return web;
        }

        /// <summary>
        /// Deleted and Locked read as true for any nonzero value.
        /// </summary>
        public static ICatalogTemp ToNative(WebServiceProxyModule.CatalogWS.CatalogTemp web) {
            if ( web == null ) {
                return null;
            }

            ICatalogTemp native = _dataProvider.CreateCatalogTemp();
            native.Id = web.id;
            native.Name = web.name;
            native.Content = web.content;
            native.ModifyTime = ToNativeDateTime(web.modifyTime);
            native.Deleted = web.deleted == 0 ? false : true;
            native.Locked = web.locked == 0 ? false : true;
            native.LockedByToken = web.lockedByToken;
            return native;
        }
        #endregion

        #region CatalogBackupDevice
        
        /// <summary>
        /// Copies id, serial and remote path unchanged.
        /// </summary>
        public static WebServiceProxyModule.CatalogWS.CatalogBackupDevice ToWeb(ICatalogBackupDevice native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.CatalogWS.CatalogBackupDevice web = new TeldaFen.Client.WebServiceProxyModule.CatalogWS.CatalogBackupDevice();
            web.id = native.Id;
            web.serial = native.Serial;
            web.remotePath = native.RemotePath;
            return web;
        }

        /// <summary>
        /// Reverse of ToWeb(ICatalogBackupDevice), with the same three fields copied as they are.
        /// </summary>
        public static ICatalogBackupDevice ToNative(WebServiceProxyModule.CatalogWS.CatalogBackupDevice web) {
            if ( web == null ) {
                return null;
            }

            ICatalogBackupDevice native = _dataProvider.CreateCatalogBackupDevice();
            native.Id = web.id;
            native.Serial = web.serial;
            native.RemotePath = web.remotePath;
            return native;
        }
        #endregion

        #endregion


        #region Briefcase

        #region Briefcase

        /// <summary>
        /// FilePath is mapped with ToServerPath. The ids pass unchanged.
        /// </summary>
        public static WebServiceProxyModule.BriefcaseWS.Briefcase ToWeb(IBriefcase native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.BriefcaseWS.Briefcase web = new TeldaFen.Client.WebServiceProxyModule.BriefcaseWS.Briefcase();
            web.id = native.Id;
            web.categoryId = native.CategoryId;
            web.userId = native.UserId;
            web.filePath = ConfigProvideService.Instance.ToServerPath(native.FilePath);
            return web;
        }

        /// <summary>
        /// FilePath goes back through ToNativePath. The id fields are copied as they are.
        /// </summary>
        public static IBriefcase ToNative(WebServiceProxyModule.BriefcaseWS.Briefcase web) {
            if ( web == null ) {
                return null;
            }

            IBriefcase native = _dataProvider.CreateBriefcase();
            native.Id = web.id;
            native.CategoryId = web.categoryId;
            native.UserId = web.userId;
            native.FilePath = ConfigProvideService.Instance.ToNativePath(web.filePath);
            return native;
        }
        #endregion

        #region BriefcaseCategory
        /// <summary>
        /// All five fields are copied unchanged. There is no path or date field to convert.
        /// </summary>
        public static WebServiceProxyModule.BriefcaseWS.BriefcaseCategory ToWeb(IBriefcaseCategory native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.BriefcaseWS.BriefcaseCategory web = new TeldaFen.Client.WebServiceProxyModule.BriefcaseWS.BriefcaseCategory();
            web.id = native.Id;
            web.parentId = native.ParentId;
            web.sort = native.Sort;
            web.name = native.Name;
            web.userId = native.UserId;
            return web;
        }

        /// <summary>
        /// Reverse of ToWeb(IBriefcaseCategory), copying the same five fields.
        /// </summary>
        public static IBriefcaseCategory ToNative(WebServiceProxyModule.BriefcaseWS.BriefcaseCategory web) {
            if ( web == null ) {
                return null;
            }

            IBriefcaseCategory native = _dataProvider.CreateBriefcaseCategory();
            native.Id = web.id;
            native.ParentId = web.parentId;
            native.Sort = web.sort;
            native.Name = web.name;
            native.UserId = web.userId;
            return native;
        }
        #endregion

        #endregion


        #region Domain

        #region DomainValneVikUser
        /// <summary>
        /// Copies the domain account fields one to one.
        /// </summary>
        public static IDomainValneVikUser ToNative(WebServiceProxyModule.DomainWS.DomainValneVikUser web) {
            if ( web == null ) {
                return null;
            }

            IDomainValneVikUser native = _dataProvider.CreateDomainValneVikUser();
            native.Id = web.Id;
            native.UserName = web.UserName;
            // The password is copied as is in both directions. Only ValneVikUser passwords are
            // lowercased.
            native.Password = web.Password;
            native.DomainServerId = web.DomainServerId;
            native.DomainUserId = web.DomainUserId;
            return native;
        }

        /// <summary>
        /// Mirror of the DomainWS ToNative overload, copying the same five fields.
        /// </summary>
        public static WebServiceProxyModule.DomainWS.DomainValneVikUser ToWeb(IDomainValneVikUser native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.DomainWS.DomainValneVikUser web = new TeldaFen.Client.WebServiceProxyModule.DomainWS.DomainValneVikUser();
            web.Id = native.Id;
            web.UserName = native.UserName;
            web.Password = native.Password;
            web.DomainServerId = native.DomainServerId;
            web.DomainUserId = native.DomainUserId;
            return web;
        }
        #endregion

        #region DomainUser
        /// <summary>
        /// Disabled becomes true only when the int equals exactly 1. ModifyTime is decoded from its
        /// long form.
        /// </summary>
        public static IDomainUser ToNative(WebServiceProxyModule.DomainWS.DomainUser web) {
            if ( web == null ) {
                return null;
            }

            IDomainUser native = _dataProvider.CreateDomainUser();
            native.Id = web.Id;
            native.UserName = web.UserName;
            native.Password = web.Password;
            native.ModifyTime = ToNativeDateTime(web.ModifyTime);
            native.Disabled = web.Disabled == 1 ? true : false;
            return native;
        }

        /// <summary>
        /// Disabled is sent as 1 or 0, and the password is sent unchanged.
        /// </summary>
        public static WebServiceProxyModule.DomainWS.DomainUser ToWeb(IDomainUser native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.DomainWS.DomainUser web = new TeldaFen.Client.WebServiceProxyModule.DomainWS.DomainUser();
            web.Id = native.Id;
            web.UserName = native.UserName;
            web.Password = native.Password;
            web.ModifyTime = ToWeb(native.ModifyTime);
            web.Disabled = native.Disabled ? 1 : 0;
            return web;
        }
        #endregion

        #region DomainServer

        /// <summary>
        /// Copies Id, ServerName and ServerIP unchanged.
        /// </summary>
        public static IDomainServer ToNative(WebServiceProxyModule.DomainWS.DomainServer web) {
            if ( web == null ) {
                return null;
            }

            IDomainServer native = _dataProvider.CreateDomainServer();
            native.Id = web.Id;
            native.ServerName = web.ServerName;
            native.ServerIP = web.ServerIP;
            return native;
        }

        /// <summary>
        /// Mirror of ToNative(DomainServer), copying the same three fields.
        /// </summary>
        public static WebServiceProxyModule.DomainWS.DomainServer ToWeb(IDomainServer native) {
            if ( native == null ) {
                return null;
            }

            WebServiceProxyModule.DomainWS.DomainServer web = new TeldaFen.Client.WebServiceProxyModule.DomainWS.DomainServer();
            web.Id = native.Id;
            web.ServerName = native.ServerName;
            web.ServerIP = native.ServerIP;
            return web;
        }
        #endregion

        #endregion

        /// <summary>
        /// Returns the same array instance when it is non-null. For a null input it returns a new
        /// zero-length array, so callers can loop over service results without a null check.
        /// </summary>
        public static W[] NullToEmptyArray<W>(W[] web) {
            if ( web == null ) {
                return new W[0];
            }
            return web;
        }
    }
}
