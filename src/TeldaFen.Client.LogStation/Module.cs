/*
 * Module entry point for the log station: on Load it creates a
 * ControlledWorkItem<ModuleController> under the root WorkItem injected by the constructor and
 * calls that controller's Run.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using System.Reflection;
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.LogStation
{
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
            // The child work item is added to the root's WorkItems collection, so it lives under
            // the root for the rest of the session.
            ControlledWorkItem<ModuleController> childWorkItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            childWorkItem.Controller.Run();
        }
    }
}
