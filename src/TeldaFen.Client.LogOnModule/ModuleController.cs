#region Using Directives

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.LogOnModule.Constants;
using Microsoft.Win32;

#endregion

// To learn more about WorkItems and Controllers, see the documentation for the version of CAB that you are using.
// The 2005 documentation is available at http://go.microsoft.com/fwlink/?LinkId=44347

namespace TeldaFen.Client.LogOnModule
{
	public class ModuleController : WorkItemController
	{
        /// <summary>
        /// Order matters: the ID is set before services, menu, toolstrip and views are added. All
        /// four steps are currently empty.
        /// </summary>
        public override void Run()
        {
            // Fixed ID, so every run of this module's work item gets the same identifier.
            this.WorkItem.ID = "LogOnModuleID";

            this.AddServices();
            this.ExtendMenu();
            this.ExtendToolStrip();
            this.AddViews();
        }

        private void AddServices()
        {
        }

        private void ExtendMenu()
        {
        }

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {
        }
    }
}
