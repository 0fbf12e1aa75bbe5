using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// Module entry point: on Load it creates this module's child WorkItem and runs its controller.
    /// </summary>
    public class Module : Microsoft.Practices.CompositeUI.ModuleInit
    {
        private WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            this._rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            // The child WorkItem lives under the root WorkItem, so the station's commands and
            // events ("ValneVikUserSelected" and the like) stay inside it.
            ControlledWorkItem<ModuleController> childWorkItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            childWorkItem.Controller.Run();
        }
    }
}
