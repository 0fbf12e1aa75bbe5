/*
 * Module entry point for the state store module: the container injects the root WorkItem through
 * the constructor, and Load does nothing beyond the base behaviour.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.StateStoreServiceModule.Constants;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.StateStoreServiceModule
{
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem = null;

        /// <summary>
        /// Marks the constructor ObjectBuilder uses, so the WorkItem argument is resolved as a
        /// service dependency.
        /// </summary>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            this._rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
        }
    }
}
