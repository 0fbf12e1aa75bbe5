/*
 * Runs the module's setup in a fixed order: services, then menu, then tool strip, then views. Each
 * of those private steps has an empty body, so Run registers nothing.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.MessageContentPart
{
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            AddServices();
            //Format menu
            ExtendMenu();

            //Format toolstrip
            ExtendToolStrip();

            //Add views to ui
            AddViews();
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
