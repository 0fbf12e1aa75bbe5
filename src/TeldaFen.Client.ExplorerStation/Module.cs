/*
 * Loads the explorer module by creating two station work items under the root work item, each with
 * its own ModuleController. Each ID must be set before Run, because the controller chooses the
 * station's outer workspace from the ID.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using TeldaFen.Client.Infrastructure.Interface;

using TeldaFen.Client.ExplorerStation.Constants;

namespace TeldaFen.Client.ExplorerStation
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
            base.Load();

            var smartPart1 = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            smartPart1.ID = WorkItemIds.ExplorerStation1;
            smartPart1.Controller.Run();

            var smartPart2 = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            smartPart2.ID = WorkItemIds.ExplorerStation2;
            smartPart2.Controller.Run();
        }
    }
}
