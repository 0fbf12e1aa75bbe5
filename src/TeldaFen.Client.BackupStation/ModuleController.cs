/*
 * Sets up the backup station work item: Run registers the shell UI extension service, then shows
 * the layout view in BackupWorkspace and the attachment file list view in BackupItemsWorkspace.
 */
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.BackupStation
{
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            AddServices();

            ExtendMenu();

            ExtendToolStrip();

            AddViews();
        }

        private void AddServices()
        {
            // The extension service is created for this work item by a provider found among its
            // services.
            WorkItem.Services.Add<IShellUIExtensionService>(WorkItem.Services.Get<IShellUIExtensionServiceProvider>().CreateService(WorkItem));
        }
        
        private void ExtendMenu()
        {
            
        }

        private void ExtendToolStrip()
        {
        }
        private void AddViews()
        {
            ShowViewInWorkspace<LayoutView>("BackupWorkspace");
            ShowViewInWorkspace<TeldaFen.Client.FileListPart.AddMsgAttachmentFileListView>("BackupItemsWorkspace");
        }
    }
}
