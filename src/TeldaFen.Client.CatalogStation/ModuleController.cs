/*
 * Sets up the catalog module inside its own work item. Run registers a shell UI extension service,
 * calls the menu and tool strip hooks (which are empty here), and then places the views. The
 * service is added first, so it is already present in the work item when the views are created.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.FileListPart;
using TeldaFen.Client.Infrastructure.Interface;
using constants = TeldaFen.Client.Infrastructure.Interface.Constants;
using DevExpress.XtraEditors;
using System.Resources;
using DevExpress.Utils;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 模块控制器:订阅系统事件,动态增加界面元素和视图
    /// </summary>
    public class ModuleController : WorkItemController
    {
        /// <summary>
        /// 运行初始化逻辑
        /// </summary>
        public override void Run()
        {
            //添加Service
            AddServices();

            // 扩展主菜单
            ExtendMenu();
            // 扩展系统工具栏
            ExtendToolStrip();
            // 视图增加到指定工作区
            AddViews();
        }

        /// <summary>
        /// 添加Service
        /// </summary>
        private void AddServices()
        {
            // The registered service comes from the provider's CreateService, called with this
            // work item.
            WorkItem.Services.Add<IShellUIExtensionService>(WorkItem.Services.Get<IShellUIExtensionServiceProvider>()
                                                        .CreateService(WorkItem));
        }

        /// <summary>
        /// 扩展创建主菜单
        /// </summary>
        private void ExtendMenu()
        {
        }

        /// <summary>
        /// 扩展创建系统工具栏
        /// </summary>
        private void ExtendToolStrip()
        {
        }

        /// <summary>
        /// 视图增加到指定工作区
        /// </summary>
        private void AddViews()
        {
            ShowViewInWorkspace<LayoutView>("CatalogWorkspace");
            ShowViewInWorkspace<CatalogSearchView>("CatalogSearchWorkspace");
            var view = WorkItem.SmartParts.AddNew<FileListView>();
            // Search mode is switched on before UpdateServices runs and before the view is shown
            // in the file list workspace.
            view.CatalogSearchMode = true;
            view.UpdateServices();
            WorkItem.Workspaces["FileListWorkspace"].Show(view);
        }
    }
}
