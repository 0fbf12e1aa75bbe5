/*
 * Forwards catalog and catalog template operations to the catalog web service, mapping local paths
 * to server paths and converting web entities to interface types through EntityConverter.
 * Availability is decided once, by the first IsAvailable call, which probes the service and reads
 * the EnableCatalog setting. The resulting flag then gates IsHaveCatalog, IsHaveLockedCatalog and
 * CanModifyCatalog, so these return false until IsAvailable has been called and succeeded.
 * CanApplyCatalog limits catalog lookups to paths under the public or exchange roots supplied by
 * the file permission service. CanModifyCatalog combines the logon state with the account
 * service's role list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface.Services;
using TeldaFen.Client.WebServiceProxyModule.CatalogWS;
using TeldaFen.Interface;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    public class CatalogServiceProxy : ICatalogService
    {
        /// <summary>
        /// 目录Web服务代理类定义
        /// </summary>
        private WebServiceHolder<CatalogService> _catalogWS = new WebServiceHolder<CatalogService>();

        /// <summary>
        /// 文件权限服务定义
        /// </summary>
        private IFilePermissionService _filePmsSvc;
        /// <summary>
        /// 登陆服务定义
        /// </summary>
        private ILogOnService _logOnSvc;
        /// <summary>
        /// 帐户服务定义
        /// </summary>
        private IAccountManageService _accountSvc;
        /// <summary>
        /// 目录服务是否可用的标识
        /// </summary>
        private bool _enableCatalog;

        /// <summary>
        /// 第一次调用目录服务的标识
        /// </summary>
        private bool _first = true;

        /// <summary>
        /// 目录Web服务代理的构造器(使用构造器注入)
        /// </summary>
        /// <param name="dataProvider">依赖注入低层服务实现数据类型转换</param>
        /// <param name="filePmsSvc">依赖注入文件权限服务</param>
        /// <param name="logOnSvc">依赖注入登陆服务</param>
        /// <param name="accountSvc">依赖注入帐号服务</param>
        public CatalogServiceProxy([ServiceDependency] IDataStructProvideService dataProvider,
                                   [ServiceDependency] IFilePermissionService filePmsSvc,
                                   [ServiceDependency] ILogOnService logOnSvc,
                                   [ServiceDependency] IAccountManageService accountSvc)
        {
            // Called on the EntityConverter type itself, not on an instance. The other
            // dependencies are kept for the path and rights checks.
            EntityConverter.SetDataProvider(dataProvider);
            this._filePmsSvc = filePmsSvc;
            this._logOnSvc = logOnSvc;
            this._accountSvc = accountSvc;
        }

        #region ICatalogService Members

        /// <summary>
        /// 添加本地建档
        /// </summary>
        /// <param name="tempId">建档的模板Id</param>
        /// <param name="filePath">建档文件的本地路径</param>
        /// <param name="catalog">十六进制建档</param>
        /// <returns>返回添加后的建档</returns>
        public virtual ICatalog AddLocalCatalog(int tempId, string filePath, string catalog)
        {
            // The local path is mapped to its server form before sending; the other members that
            // take paths do the same.
            Catalog webCatalog = this._catalogWS.Service.AddLocalCatalog(tempId, ConfigProvideService.Instance.ToServerPath(filePath), catalog);
            return EntityConverter.ToNative(webCatalog);
        }

        /// <summary>
        /// 通过Id获取建档
        /// </summary>
        /// <param name="id">建档的Id</param>
        /// <returns>对应的建档类</returns>
        public virtual ICatalog GetCatalogById(int id)
        {
            Catalog webCatalog = this._catalogWS.Service.GetCatalogById(id);
            return EntityConverter.ToNative(webCatalog);
        }

        /// <summary>
        /// 删除建档
        /// </summary>
        /// <param name="id">建档的Id</param>
        public virtual void DeleteCatalog(int id)
        {
            this._catalogWS.Service.DeleteCatalog(id);
        }

        /// <summary>
        /// 更新建档
        /// </summary>
        /// <param name="catalog">建档类</param>
        public virtual void UpdateCatalog(ICatalog catalog)
        {
            this._catalogWS.Service.UpdateCatalog(EntityConverter.ToWeb(catalog));
        }

        /// <summary>
        /// 通过文件服务器路径获取建档
        /// </summary>
        /// <param name="server">ip地址或计算机名</param>
        /// <param name="filePath">建档的文件路径</param>
        /// <returns>建档集合</returns>
        public virtual IEnumerable<ICatalog> GetCatalogsByServerFilePath(string server, string filePath)
        {
            List<ICatalog> list = new List<ICatalog>();
            // A null reply becomes an empty list. The server argument is passed through unchanged;
            // only the file path is mapped.
            foreach (Catalog catalog in EntityConverter.NullToEmptyArray<Catalog>
                                        (this._catalogWS.Service.GetCatalogsByServerFilePath(server, ConfigProvideService.Instance.ToServerPath(filePath))))
            {
                list.Add(EntityConverter.ToNative(catalog));
            }
            return list;
        }

        /// <summary>
        /// 通过HQL查询获取建档
        /// </summary>
        /// <param name="hql">查询的hql语句</param>
        /// <returns>建档集合</returns>
        public virtual IEnumerable<ICatalog> GetCatalogsByHql(string hql)
        {
            List<ICatalog> list = new List<ICatalog>();
            // The HQL text is passed through unchanged, and a null reply yields an empty list.
            foreach (Catalog catalog in EntityConverter.NullToEmptyArray<Catalog>(this._catalogWS.Service.GetCatalogsByHql(hql)))
            {
                list.Add(EntityConverter.ToNative(catalog));
            }
            return list;
        }

        /// <summary>
        /// 通过全文关键字查询获取建档
        /// </summary>
        /// <param name="keyword">查询的关键字语句</param>
        /// <returns>建档集合</returns>
        public virtual IEnumerable<ICatalog> GetCatalogsFullTextSearch(string keyword)
        {
            List<ICatalog> list = new List<ICatalog>();
            foreach (Catalog catalog in EntityConverter.NullToEmptyArray<Catalog>(this._catalogWS.Service.GetCatalogsFullTextSearch(keyword)))
            {
                list.Add(EntityConverter.ToNative(catalog));
            }
            return list;
        }

        /// <summary>
        /// 添加建档模板
        /// </summary>
        /// <param name="name">建档模板名称</param>
        /// <param name="content">建档模板内容</param>
        /// <returns>返回添加后建档的模板</returns>
        public virtual ICatalogTemp AddCatalogTemp(string name, string content)
        {
            CatalogTemp webTemp = this._catalogWS.Service.AddCatalogTemp(name, content);
            return EntityConverter.ToNative(webTemp);
        }

        /// <summary>
        /// 删除建档模板
        /// </summary>
        /// <param name="id">建档模板的Id</param>
        public virtual void DeleteCatalogTemp(int id)
        {
            this._catalogWS.Service.DeleteCatalogTemp(id);
        }

        /// <summary>
        /// 更新建档模板
        /// </summary>
        /// <param name="temp">建档模板类</param>
        public virtual void UpdateCatalogTemp(ICatalogTemp temp)
        {
            this._catalogWS.Service.UpdateCatalogTemp(EntityConverter.ToWeb(temp));
        }

        /// <summary>
        /// 获取建档模板
        /// </summary>
        /// <returns>建档模板集合</returns>
        public virtual IEnumerable<ICatalogTemp> GetCatalogTemps()
        {
            List<ICatalogTemp> list = new List<ICatalogTemp>();
            foreach (CatalogTemp temp in EntityConverter.NullToEmptyArray<CatalogTemp>(this._catalogWS.Service.GetCatalogTemps()))
            {
                list.Add(EntityConverter.ToNative(temp));
            }
            return list;
        }

        /// <summary>
        /// 获取建档backup设备
        /// </summary>
        /// <returns>建档backup设备集合</returns>
        public virtual IEnumerable<ICatalogBackupDevice> GetCatalogBackupDevices()
        {
            List<ICatalogBackupDevice> list = new List<ICatalogBackupDevice>();
            foreach (CatalogBackupDevice cbdevice in EntityConverter.NullToEmptyArray<CatalogBackupDevice>(this._catalogWS.Service.GetCatalogBackupDevices()))
            {
                list.Add(EntityConverter.ToNative(cbdevice));
            }
            return list;
        }

        /// <summary>
        /// 更新档号的文件路径
        /// </summary>
        /// <param name="oldPath">旧的文件路径</param>
        /// <param name="newPath">新的文件路径</param>
        public virtual void UpdateCatalogFilePath(string oldPath, string newPath)
        {
            // Both the old and the new path are mapped to server form before the call.
            this._catalogWS.Service.UpdateCatalogFilePath(ConfigProvideService.Instance.ToServerPath(oldPath), ConfigProvideService.Instance.ToServerPath(newPath));
        }

        /// <summary>
        /// 是否建档
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>是否存在</returns>
        public virtual bool IsHaveCatalog(string filePath)
        {
            // The checks short-circuit in order, so the web service is contacted only when the
            // catalog is enabled, the path is non-empty and the path lies under a public or
            // exchange root. For example, passing the public root itself stops at CanApplyCatalog
            // and returns false without a server call.
            return this._enableCatalog &&
                    !string.IsNullOrEmpty(filePath) &&
                    this.CanApplyCatalog(filePath) &&
                    this._catalogWS.Service.IsHaveCatalog(ConfigProvideService.Instance.ToServerPath(filePath));
        }

        /// <summary>
        /// 是否有被锁定的档号
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>是否有被锁定的档号</returns>
        public bool IsHaveLockedCatalog(string filePath)
        {
            // The catalogs for the path are fetched only when a catalog exists, which costs a
            // second web call. Null is passed as the server argument.
            if (this.IsHaveCatalog(filePath))
            {
                foreach (ICatalog catalog in this.GetCatalogsByServerFilePath(null, filePath))
                {
                    // The first locked catalog ends the search with true. If none is locked, or
                    // there is no catalog at all, the result is false.
                    if (catalog.Locked)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 锁定建档
        /// </summary>
        /// <param name="id">建档id</param>
        public virtual void LockCatalog(int id)
        {
            this._catalogWS.Service.LockCatalog(id);
        }

        /// <summary>
        /// 解锁建档
        /// </summary>
        /// <param name="id">建档id</param>
        public virtual void UnlockCatalog(int id)
        {
            this._catalogWS.Service.UnlockCatalog(id);
        }

        /// <summary>
        /// 是否被其它用户锁定档号
        /// </summary>
        /// <param name="id">建档id</param>
        /// <returns>是否被其它用户锁定</returns>
        public virtual bool IsLockedByOther(int id)
        {
            return this._catalogWS.Service.IsLockedByOther(id);
        }

        /// <summary>
        /// 是否适用建档
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public virtual bool CanApplyCatalog(string path)
        {
            // Null or empty paths fall through to false without consulting the file permission
            // service.
            if (!string.IsNullOrEmpty(path))
            {
                string publicPath = this._filePmsSvc.GetPublicRootPath();
                string exchangePath = this._filePmsSvc.GetExchangeRootPath();
                // A path qualifies when its text begins with either root but is not the root
                // itself. For a public root R, R yields false, while R followed by a subfolder or
                // file name yields true.
                if (path.StartsWith(publicPath) || path.StartsWith(exchangePath))
                {
                    return path != publicPath && path != exchangePath;
                }
            }
            return false;
        }

        /// <summary>
        /// 目录web服务是否可用
        /// </summary>
        /// <returns>目录web服务是否可用</returns>
        public virtual bool IsAvailable()
        {
            // _first is cleared before the probe, so the probe runs once per instance even if it
            // fails. Later calls just return the stored flag.
            if (this._first == true)
            {
                this._first = false;
                try
                {
                    // The template list is fetched only to confirm that the service answers. The
                    // result is discarded, and any exception lands in the catch below.
                    this._catalogWS.Service.GetCatalogTemps();
                    string sEnableCatalog = System.Configuration.ConfigurationManager.AppSettings.Get("EnableCatalog");
                    // When the EnableCatalog setting is missing or empty, the flag keeps its
                    // initial false, so a reachable service still counts as unavailable.
                    if (!string.IsNullOrEmpty(sEnableCatalog))
                    {
                        // bool.Parse accepts true or false in any letter case, with surrounding
                        // white space. Other text throws FormatException, which the catch turns
                        // into false.
                        this._enableCatalog = bool.Parse(sEnableCatalog);
                    }
                }
                catch (Exception)
                {
                    // Any failure, from the probe or from parsing the setting, leaves the catalog
                    // disabled for the rest of this instance's life.
                    this._enableCatalog = false;
                }
            }
            return this._enableCatalog;
        }

        /// <summary>
        /// 用户是否有权修改档号
        /// </summary>
        /// <returns>用户是否有权修改档号</returns>
        public virtual bool CanModifyCatalog()
        {
            //是否自动登录
            if (_enableCatalog)
            {
                // An administrator gets edit rights outright; otherwise the user needs the
                // role named CATALOG, compared without regard to case.
                if (_logOnSvc.State != LogOnResult.SuccessAdmin)
                {
                    //是否有所属的角色
                    if (_logOnSvc.Me.RoleIdList.Count > 0)
                    {
                        // Roles are fetched only for non-administrators who belong to at least one
                        // role.
                        IEnumerable<IVSNetRole> roles = _accountSvc.GetRoles();
                        foreach (IVSNetRole role in roles)
                        {
                            // Only the first role whose upper-cased name is CATALOG is examined;
                            // the break below stops the scan even when the user lacks that role's
                            // Id. For example, a role {Id 3, name "Catalog"} with the user's
                            // RoleIdList [1, 3] returns true, while [1, 2] returns false.
                            if (role.RoleName.ToUpper() == "CATALOG")
                            {
                                foreach (int roleId in _logOnSvc.Me.RoleIdList)
                                {
                                    if (role.Id == roleId)
                                    {
                                        return true;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                else { return true; }
            }
            // Reached when the catalog is disabled, including before IsAvailable has enabled it,
            // or when no matching role was found.
            return false;
        }
        #endregion
    }
}
