/*
 * Presents the read-message layout by creating the content, history list and attachment list views
 * and showing each one in a named workspace. Once the view is set, AddView marks the history list
 * service and the attachment state read-only and adds the views to the WorkItem. When the view
 * reports ready, OnViewReady places them in their workspaces, so AddView must run first.
 */
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Client.MessageContentPart;
using TeldaFen.Client.MessageHistoryListPart;
using TeldaFen.Client.FileListPart;

namespace TeldaFen.Client.ReadMessagePart
{
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        private MessageContentView _msgNewMsgView;
        private FileListView _attachmentView;
        private MessageHistoryListView _msgHistoryListView;

        /// <summary>
        /// The service is looked up from the WorkItem on every access and is not cached.
        /// </summary>
        private IMsgHistoryListService MsgHistoryListSvc
        {
            get { return WorkItem.Services.Get<IMsgHistoryListService>(); }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            WorkItem.Workspaces["MessageDetailWorkspace"].Show(_msgNewMsgView);
            WorkItem.Workspaces["MessageHistoryListWorkspace"].Show(_msgHistoryListView);
            // LayoutView declares no workspace with this name, so it must already be present in
            // the WorkItem when this runs.
            WorkItem.Workspaces["MessageAttachmentReadWorkspace"].Show(_attachmentView);
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            //display msg detail and msg history list
            AddView();
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// diplay msg detail and msg history list
        /// </summary>
        private void AddView()
        {
            //set msg history list readonly
            MsgHistoryListSvc.Readonly = true;

            _msgNewMsgView = new MessageContentView(true);
            WorkItem.SmartParts.Add(_msgNewMsgView);

            _msgHistoryListView = WorkItem.SmartParts.AddNew<MessageHistoryListView>();
            WorkItem.SmartParts.Add(_msgHistoryListView);

            //set readonly for attachment list
            WorkItem.State["FileListReadonly"] = true;
            //Add attachment files
            _attachmentView = WorkItem.SmartParts.AddNew<FileListView>();
            _attachmentView.UpdateServices();
        }
    }
}
