/*
 * Composite UI module entry point. The root WorkItem is injected and stored, and Load does nothing
 * beyond the base implementation.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.EventBroker;

using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.AddMsgAttachmentServiceModule.Constants;


namespace TeldaFen.Client.AddMsgAttachmentServiceModule
{
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        /// <summary>
        /// ObjectBuilder builds the module with this constructor, and [ServiceDependency] resolves
        /// the WorkItem from the container.
        /// </summary>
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
