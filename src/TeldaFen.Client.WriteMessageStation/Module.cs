/*
 * Loads the write-message module by creating a ModuleController work item under the injected root
 * work item and running it at once.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.WriteMessageStation
{
    public class Module : ModuleInit
    {
        readonly WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();

            // The child work item is owned by the root's WorkItems collection.
            ControlledWorkItem<ModuleController> p_controlledWorkItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            p_controlledWorkItem.Controller.Run();
        }
    }
}
