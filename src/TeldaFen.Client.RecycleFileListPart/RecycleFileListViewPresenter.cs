/*
 * Keeps the recycle bin list, the file service and the restore and delete command status in step.
 * Services are looked up from the WorkItem on every property access and are never cached.
 * RefreshList is the only way the list reloads. It asks the file service for the recycle files,
 * hands them to the view, and then re-checks the commands. It runs when the view is ready, when a
 * recycle bin folder is displayed, after a restore or delete, and on the refresh command. Restore
 * and delete are enabled only while the view has a selection.
 */
using System;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Windows.Forms;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.RecycleFileListPart.Constants;
using TeldaFen.Client.RecycleFileListPart.Properties;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.RecycleFileListPart
{
    /// <summary>
    /// Fills the recycle file list from the file manage service, and restores or deletes for good
    /// the selected items.
    /// </summary>
    public class RecycleFileListViewPresenter : Presenter<IRecycleFileListView>
    {
        /// <summary>
        /// Looked up again on each access.
        /// </summary>
        public IFileManageService FileMngSvc
        {
            get { return WorkItem.Services.Get<IFileManageService>(); }
        }

        public IImageListProvider ImageProvider
        {
            get { return WorkItem.Services.Get<IImageListProvider>(); }
        }

        public ITranslateAccountIdService AccountIdTransSvc
        {
            get { return WorkItem.Services.Get<ITranslateAccountIdService>(); }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            RefreshList();
        }

        public void SelectionChanged()
        {
            UpdateCommandsStatus();
        }

        private void UpdateCommandsStatus()
        {
            // With 0 rows selected both commands become Disabled; with 1 or more they become
            // Enabled. The refresh command is not touched, so it stays available.
            CommandStatus status = View.SelectedFiles.Count > 0 ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands[CommandNames.UndeleteRecycleFiles].Status = status;
            WorkItem.Commands[CommandNames.DeleteRecycleFiles].Status = status;
        }

        private void RefreshList()
        {
            View.Display(FileMngSvc.GetRecycleFiles());
            // A freshly displayed list has no selection, so this leaves restore and delete
            // disabled after every reload.
            UpdateCommandsStatus();
        }

        /// <summary>
        /// The station shows this list for a recycle bin; it is read again each time.
        /// </summary>
        [EventSubscription("DisplayFolderContent", ThreadOption.UserInterface)]
        public void OnDisplayFolderContent(object sender, EventArgs<IFolder> eventArgs)
        {
            // Displays of any other folder type are ignored. The subscription delivers the event
            // on the user interface thread.
            if (eventArgs.Data.Type == FolderType.RecycleBin)
                RefreshList();
        }

        #region Command Handlers

        /// <summary>
        /// Each selected item goes back to its folder under its own name; an item that fails is
        /// reported and the others are still restored.
        /// </summary>
        [CommandHandler(CommandNames.UndeleteRecycleFiles)]
        public void UndeleteRecycleFilesCmd(object sender, EventArgs args)
        {
            foreach (IRecycleFile file in View.SelectedFiles)
            {
                try
                {
                    FileMngSvc.UndeleteFile(file.Id, null);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            // The list is reloaded once, after every item has been tried, so restored items drop
            // out and failed ones remain.
            RefreshList();
        }

        [CommandHandler(CommandNames.DeleteRecycleFiles)]
        public void DeleteRecycleFilesCmd(object sender, EventArgs args)
        {
            // The count of selected items is the format argument of the question text.
            string message = string.Format(Resources.QuestionDeleteRecycleFiles, View.SelectedFiles.Count);
            // Button2 makes No the default answer, so pressing Enter cancels the deletion.
            if (XtraMessageBox.Show(message, Resources.ConfirmDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            // Each failure gets its own message box and the loop goes on to the next item. The
            // list is reloaded at the end either way.
            foreach (IRecycleFile file in View.SelectedFiles)
            {
                try
                {
                    FileMngSvc.DeleteRecycleFile(file.Id);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            RefreshList();
        }

        [CommandHandler(CommandNames.RefreshRecycleFiles)]
        public void RefreshRecycleFilesCmd(object sender, EventArgs args)
        {
            // Reloads the list and resets the command status, as every other path does.
            RefreshList();
        }

        #endregion
    }
}
