/*
 * Composite UI module that receives the root work item when it is built and, when loaded, runs
 * only the base module initialisation.
 */
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;

namespace TeldaFen.Client.UILayout
{
    public class Module : ModuleInit
    {
        #region Private members
        private WorkItem _rootWorkItem;
        #endregion

        /// <summary>
        /// ObjectBuilder uses this constructor and resolves rootWorkItem from the registered
        /// services.
        /// </summary>
        [InjectionConstructor()]
        public Module([ServiceDependency]WorkItem rootWorkItem)            
        {
            this._rootWorkItem = rootWorkItem;
        }

        #region Public methods
        public override void Load()
        {
            base.Load();
        }
        #endregion
    }
}
