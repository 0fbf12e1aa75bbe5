/*
 * Module entry point that the composite UI framework builds with the root work item injected as a
 * service dependency. Its Load step only calls the base implementation.
 */
using System.Windows.Forms;


using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;


namespace TeldaFen.Client.UserPermissionService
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
