/*
 * Module entry point: when the composite UI loads this module, it adds a child work item driven by
 * ModuleController under the injected root work item and starts that controller.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.MessageFolderPart.Constants;

namespace TeldaFen.Client.MessageFolderPart
{
	public class Module : ModuleInit
	{
		WorkItem _rootWorkItem;

        #region Initialization

		[Microsoft.Practices.ObjectBuilder.InjectionConstructor]
		public Module( [ServiceDependency] WorkItem rootWorkItem )
		{
			_rootWorkItem = rootWorkItem;
		}

		public override void Load()
		{
			base.Load();
			// The work item is added under the root before Run is called, so the controller starts
			// inside a registered child work item.
			ControlledWorkItem<ModuleController> controller = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
			controller.Controller.Run();
		}                             
    
        #endregion
    }
}
