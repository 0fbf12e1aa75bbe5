/*
 * The module entry point keeps the root WorkItem given at construction. On Load it creates a child
 * ControlledWorkItem with a ModuleController and runs that controller.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.MessageHistoryListPart
{
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        //构造函数，初始化根WorkItem，将需要使用的服务名注册为ServiceDependency
         [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        //这里是模块加载初始化的工作
        public override void Load()
        {
            base.Load();

            // AddNew creates the child WorkItem under the root, and its ModuleController is
            // created along with it.
            ControlledWorkItem<ModuleController> CWI = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            CWI.Controller.Run();     
        }
    }
}
