/*
 * Module entry point that stores the injected root work item in a field, while its Load only runs
 * the base behaviour.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;


namespace TeldaFen.Client.LayoutManagerService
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
        }
    }
}
