/*
 * Entry point the host calls when it loads this module. It keeps the root work item passed in by
 * dependency injection, and Load adds a child work item driven by ModuleController, then starts
 * that controller.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 模块类:模块初始入口,在宿主程序自动发现并加载模块时调用
    /// </summary>
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        /// <summary>
        /// 构造方法:从容器里面获取根工作项
        /// </summary>
        /// <param name="rootWorkItem">通过依赖注入传入-根工作项</param>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        /// <summary>
        /// 加载模块:模块控制器
        /// </summary>
        public override void Load()
        {
            base.Load();
            // The controlled work item is added as a child of the root work item, so the
            // controller's services and views are registered on that child.
            ControlledWorkItem<ModuleController> ctl = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            //执行模块初始化逻辑
            ctl.Controller.Run();
        }
    }
}
