/*
 * Module entry point. The root WorkItem arrives through the constructor. Load then creates a child
 * ControlledWorkItem and runs its ModuleController, so the module's services, views and commands
 * live in that child WorkItem.
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.ObjectBuilder;
    using TeldaFen.Client.Infrastructure.Interface;

    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency]WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            
            var workItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            workItem.Controller.Run();
        }
    }
}
