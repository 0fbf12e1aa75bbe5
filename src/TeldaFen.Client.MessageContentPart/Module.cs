/*
 * Loads the message-content module into the composite UI host. The root work item is injected at
 * construction, and Load then creates a child work item under it and runs that child's controller.
 */
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.MessageContentPart
{
    // 模块初始化加载类
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        // 服务依赖注入 rootWorkItem
        [InjectionConstructor]
        public Module([ServiceDependency]WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        // 模块加载
        // 实例化子WorkItem, 并且运行此子WorkItem的controller.
        public override void Load()
        {
            base.Load();
            
            // AddNew creates the child and registers it in the root's WorkItems collection, so the
            // root owns it.
            ControlledWorkItem<ModuleController> moduleWorkItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            moduleWorkItem.Controller.Run();
        }
    }
}
