/*
 * Drives one explorer station's layout through event-broker topics. A folder display chooses which
 * list fills the file pane and whether the search panel shows. Selecting the station installs its
 * Explorer menu and toolbar entries, and deselecting it removes them. Both stations receive the
 * same topics, so each selection handler compares the event's string with its own work item ID and
 * ignores the rest. Services are looked up from the work item on each use rather than kept in
 * fields.
 */
using System;

using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using TeldaFen.Client.Infrastructure.Interface;

using TeldaFen.Client.ExplorerStation.Constants;

namespace TeldaFen.Client.ExplorerStation
{
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        #region Services

        /// <summary>
        /// Looked up on every access; OnStationSelected reads its WorkSectionDrive to build the
        /// map-drive caption.
        /// </summary>
        public IDriveMappingService DriveMapSvc
        {
            get { return WorkItem.Services.Get<IDriveMappingService>(); }
        }
        #endregion

        #region overrides
        /// <summary>
        /// Only forwards to the base; LayoutView calls it from its Load handler once the layout
        /// service has run.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        #endregion

        #region event handlers

        #region UI actions

        public void OnCloseView()
        {
            CloseView();
        }

        #region UI extension
        /// <summary>
        /// A recycle bin shows the recycle list, any other folder the file list; the search panel
        /// shows only for smart folders.
        /// </summary>
        [EventSubscription(EventTopicNames.DisplayFolderContent, Thread = ThreadOption.UserInterface)]
        public void OnDisplayFolderContent(object sender, EventArgs<IFolder> eventArgs)
        {
            // Only a SearchSection folder opens the search panel. For example, a RecycleBin folder
            // hides the panel and shows the recycle list, while a SearchSection folder shows the
            // panel above the file list.
            View.EnableSearchPanel(eventArgs.Data.Type == FolderType.SearchSection);
            View.SetViewType(eventArgs.Data.Type == FolderType.RecycleBin ? ViewType.Recycle : ViewType.FileList);
        }

        [EventSubscription(EventTopicNames.StationSelected, Thread = ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, EventArgs<string> eventArgs)
        {
            // Without this ID check, both stations would add their menus whenever either one is
            // selected.
            if (eventArgs.Data != WorkItem.ID)
                return;

            IShellUIExtensionService shellService = WorkItem.Services.Get<IShellUIExtensionService>();
            // Each entry below is attached under this top menu by passing the same Explorer
            // caption.
            shellService.AddTopMenu(Properties.Resources.Explorer);

            //--Add explorer menu
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.MapWorkSectionDrive], string.Format(Properties.Resources.MapFolderAsDriveX, DriveMapSvc.WorkSectionDrive), Properties.Resources.drive);
            // Each call pairs a command registered on this work item with a caption and an icon
            // resource.
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.DeleteFilesInFileList], Properties.Resources.Delete, Properties.Resources.cross);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.RenameInFileList], Properties.Resources.Rename, Properties.Resources.application_edit);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.CreateNewFolder], Properties.Resources.NewFolder, Properties.Resources.lightning);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.FolderUpLevelInFileList], Properties.Resources.Up, Properties.Resources.application_up);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.CutInFileList], Properties.Resources.Cut, Properties.Resources.page_cut);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.CopyInFileList], Properties.Resources.Copy, Properties.Resources.page_copy);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.PasteInFileList], Properties.Resources.Paste, Properties.Resources.page_paste);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.AddToPasteList], Properties.Resources.AddToPasteList, Properties.Resources.page_white_add);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.PasteToPasteList], Properties.Resources.PasteToPasteList, Properties.Resources.paste_plain);

            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.SetSearchPath], Properties.Resources.Search, Properties.Resources.search_icon);
            shellService.AddSubmenuItemAndButton(Properties.Resources.Explorer, WorkItem.Commands[CommandNames.FolderRefresh], Properties.Resources.Refresh, Properties.Resources.page_refresh);
            shellService.AddCustomAppToolBarButton();
        }

        [EventSubscription(EventTopicNames.StationDeselecting, Thread = ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, EventArgs<string> eventArgs)
        {
            // Same ID filter as OnStationSelected, so only the station being left clears its
            // entries.
            if (eventArgs.Data != WorkItem.ID)
                return;
            // Clears the per-station extension service that OnStationSelected filled; the next
            // selection adds the entries again.
            WorkItem.Services.Get<IShellUIExtensionService>().RemoveAll();
        }
        #endregion
        #endregion
        #endregion
    }
}
