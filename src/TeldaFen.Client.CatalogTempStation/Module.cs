/*
 * Loads the catalog template station. It adds a work item controlled by ModuleController under the
 * root work item, then runs that controller, which sets up the station's views.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.CatalogTempStation
{
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            ControlledWorkItem<ModuleController> ctl = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            ctl.Controller.Run();
        }
    }
}
