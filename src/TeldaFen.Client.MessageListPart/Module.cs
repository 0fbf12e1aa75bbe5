using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;


namespace TeldaFen.Client.MessageListPart
{
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem;
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem; 
        }
        public override void Load()
        {
            // The base Load runs before the module's child work item is created.
            base.Load();

            // The controller runs inside its own work item under the root one.
            ControlledWorkItem<ModuleController> module = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            module.Controller.Run();
        }


    }
}
