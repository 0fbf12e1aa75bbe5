/*
 * Module entry point; stores the injected root WorkItem and leaves loading to the base class.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FileSystemServiceModule {
    public class Module : ModuleInit {
        WorkItem _rootWorkItem = null;
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem) {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load() {
            base.Load();
        }

    }
}
