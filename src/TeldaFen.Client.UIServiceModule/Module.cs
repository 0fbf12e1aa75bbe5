/*
 * Module entry point for the composite UI: the container builds it with the root WorkItem
 * injected, and Load only runs the base ModuleInit behaviour.
 */
using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.UIServiceModule
{
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        [Microsoft.Practices.ObjectBuilder.InjectionConstructor] 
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
