/*
 * Module entry point: the container injects the root work item, which the constructor stores, and
 * loading defers entirely to the base module initialization.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;


namespace TeldaFen.Client.ShellUIExtensionService
{
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency]WorkItem rootWorkItem)
        {
            this._rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
        }
    }
}
