/*
 * Drives the catalog window for the property item stored in WorkItem state. It loads templates,
 * builds one CatalogView tab for each catalog found for the item's server and path, creates
 * catalogs from the chosen template, and releases locks when the window closes. When editing is
 * allowed, OnViewReady marks a path that has no catalogs as immutable, and UnlockPathAndCatalogs
 * clears that mark if the path still has no catalog at close. Catalogs that are locked, but not by
 * another user, are unlocked both when tabs are built and on close.
 */
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.Services;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using System;

namespace TeldaFen.Client.CatalogPart
{
    /// <summary>
    /// 编目入口视图 Presenter
    /// </summary>
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        #region public property
        /// <summary>
        /// 选择属性列表项
        /// </summary>
        public IBasicFile PropItem
        {
            get
            {
                return WorkItem.State["PropertyItem"] as IBasicFile;
            }
        }

        private ICatalogService CatalogSvc
        {
            get { return WorkItem.Services.Get<ICatalogService>(); }
        }

        /// <summary>
        /// 配置服务
        /// </summary>
        public IConfigProvideService ConfigProvideSvc
        {
            get { return WorkItem.Services.Get<IConfigProvideService>(); }
        }

        /// <summary>
        /// 文件管理服务
        /// </summary>
        public IFileManageService FileMngSvc
        {
            get { return WorkItem.Services.Get<IFileManageService>(); }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                // A missing or non-bool CatalogReadOnly entry counts as read-only, so the window
                // is editable only when the entry is explicitly false.
                var readFlag = WorkItem.State["CatalogReadOnly"] as bool?;
                if (readFlag == null)
                    return true;
                return readFlag.Value;
            }
        }
        #endregion

        #region public method

        /// <summary>
        /// 初始化
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            // Marks the path immutable while the window is open and the path has no catalog yet.
            // UnlockPathAndCatalogs reverses this on close.
            if (!CatalogSvc.IsHaveCatalog(PropItemPath) && !ReadOnly)
                FileMngSvc.SetImmutable(PropItemPath, true);
            View.SetCatalogTemps(CatalogSvc.GetCatalogTemps());
            RefreshCatalogs();
        }

        /// <summary>
        /// 刷新编目
        /// </summary>
        public void RefreshCatalogs()
        {
            // PropItemPath is null when the property item is missing or is neither a folder nor a
            // file. In that case no tabs are built.
            if (PropItemPath == null) return;
            View.ClearWorkSpace();
            foreach (var item in CatalogSvc.GetCatalogsByServerFilePath(PropItemServer, PropItemPath))
            {
                // A catalog locked by this user rather than by another is unlocked before its tab
                // is built.
                if (item.Locked && !CatalogSvc.IsLockedByOther(item.Id))
                    CatalogSvc.UnlockCatalog(item.Id);

                // Each catalog gets its own CatalogView added to the WorkItem, plus its own tab
                // workspace titled with the catalog name.
                var catalogView = WorkItem.SmartParts.AddNew<CatalogView>();
                ((ICatalogView)catalogView).Catalog = item;
                ((ICatalogView)catalogView).ReadOnly = ReadOnly;
                var workSpaceName = View.AddWorkSpace(item.Name);
                // The workspace is looked up by the GUID name that AddWorkSpace returned.
                WorkItem.Workspaces[workSpaceName].Show(catalogView);
            }
        }

        /// <summary>
        /// 从模板创建编目
        /// </summary>
        public void CreateCatalogFromTemp()
        {
            if (PropItemPath == null) return;
            var temp = View.GetCurrentTemp();
            // The template is turned into a catalog XML string and stored as a local catalog for
            // the path. The new tab appears only after the view calls RefreshCatalogs.
            CatalogSvc.AddLocalCatalog(temp.Id, PropItemPath, CatalogXmlParser.CreateCatalogXmlString(temp));
        }

        /// <summary>
        /// 释放路径和编目锁
        /// </summary>
        public void UnlockPathAndCatalogs()
        {
            // If a catalog was created while the window was open, this branch is skipped and the
            // immutable mark set in OnViewReady stays in place.
            if (!CatalogSvc.IsHaveCatalog(PropItemPath))
            {
                if (!ReadOnly)
                    FileMngSvc.SetImmutable(PropItemPath, false);
                return;
            }
            // Releases only locks held by this user and leaves locks held by others.
            foreach (var item in CatalogSvc.GetCatalogsByServerFilePath(PropItemServer, PropItemPath))
            {
                if (item.Locked && !CatalogSvc.IsLockedByOther(item.Id))
                    CatalogSvc.UnlockCatalog(item.Id);
            }
        }

        /// <summary>
        /// 刷新编目命令处理
        /// </summary>
        [CommandHandler("RefreshCatalogs")]
        public void RefreshCatalogsCmd(object sender, EventArgs args)
        {
            // Runs when CatalogViewPresenter deletes a catalog and executes the RefreshCatalogs
            // command.
            RefreshCatalogs();
        }

        #endregion

        #region event handlers

        /// <summary>
        /// 执行关闭视图
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region 内部方法

        private string PropItemPath
        {
            get
            {
                string result = null;
                // Only folders and files provide a full path. Any other IBasicFile, or no item at
                // all, yields null.
                if (PropItem is IFolder)
                {
                    var prop = PropItem as IFolder;
                    result = prop.FullPath;
                }
                else if (PropItem is IFile)
                {
                    var prop = PropItem as IFile;
                    result = prop.FullPath;
                }
                return result;
            }
        }

        private string PropItemServer
        {
            get
            {
                return PropItem.Server;
            }
        }

        #endregion
    }
}
