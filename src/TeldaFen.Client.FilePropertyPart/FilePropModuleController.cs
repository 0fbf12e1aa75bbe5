using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// Runs the properties dialog of State["PropertyItem"]: the pages share the modify state
    /// service, and a file's extended information is read and saved through the store service.
    /// </summary>
    public class FilePropModuleController : WorkItemController
    {
        public override void Run()
        {
            // Services are registered before views so the pages find them when they are built.
            AddServices();
            AddViews();
        }

        private void AddServices()
        {
            WorkItem.Services.Add<IModifyStateService>(new StateModifyService());

            IFile file = WorkItem.State["PropertyItem"] as IFile;
            if (file != null)
            {
                WorkItem.Services.Add<IFileExtInfoStoreService>(new ServerFileExtInfoService(file,
                    WorkItem.Services.Get<IFileManageService>(), WorkItem.Services.Get<IDataStructProvideService>()));
            }
        }

        private void AddViews()
        {
            // The dialog is modal, so this returns once it is closed.
            ShowViewInWorkspace<LayoutView>("ModalWindows");
        }
    }
}
