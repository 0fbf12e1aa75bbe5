using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MessageListPart
{
    public class ModuleController: WorkItemController
    {
        /// <summary>
        /// Steps run in a fixed order, so services are added before any view is created.
        /// </summary>
        public override void Run()
        {

            AddServices();

            ExtendMenu();

            ExtendToolStrip();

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
