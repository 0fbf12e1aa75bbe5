/*
 * Loads the backup station by creating a controlled work item under the root work item, giving it
 * the ID "BackupStation" that the presenter's station events compare against, and running its
 * controller.
 */
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

namespace TeldaFen.Client.BackupStation
{
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([Microsoft.Practices.CompositeUI.ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            ControlledWorkItem<ModuleController> wkItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            wkItem.ID = "BackupStation";

            // start working here
            wkItem.Controller.Run();
        }
    }
}
