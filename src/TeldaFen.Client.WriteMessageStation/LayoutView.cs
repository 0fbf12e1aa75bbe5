/*
 * Hosts the message-writing window: a bar with send and attach buttons sits above a split
 * container, with the history-list workspace on the left and the message-detail workspace on the
 * right. On load it hands control to LayoutViewPresenter, which builds and places the child views.
 * The presenter then calls back through ILayoutView to wire the commands and to switch which
 * detail view is in front. When shown in a window workspace, it asks for a fixed-size, centered
 * modal dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Library.UI;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.WriteMessageStation.Constants;
using TeldaFen.Client.WriteMessageStation.Properties;

namespace TeldaFen.Client.WriteMessageStation
{
    public interface ILayoutView
    {
        void SetViewType(ViewType viewType);

        void Init();
    }

    public enum ViewType
    {
        NewMsg,
        HistoryMsg
    }

    [SmartPart]
    public partial class LayoutView : XtraUserControl, ILayoutView, ISmartPartInfoProvider
    {
        public LayoutView()
        {
            InitializeComponent();
            Load += LayoutView_Load;

            // These names match the keys LayoutViewPresenter uses in WorkItem.Workspaces to reach
            // the two workspaces.
            msgHistoryListWorkspace.Name = "MessageHistoryListWorkspace";
            msgDetailWorkspace.Name = "MessageDetailWorkspace";
        }

        void LayoutView_Load(Object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);

            _presenter.OnViewReady();

            // This check must come after OnViewReady, because that call is what fills AllMsgIds.
            // With no ids, only the detail pane stays visible and the history list is hidden.
            if (_presenter.MsgHistoryListSvc.AllMsgIds.Count == 0)
            {
                splitContainer1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
        }

        ISmartPartInfo ISmartPartInfoProvider.GetSmartPartInfo(Type smartPartInfoType)
        {
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);

            // Only window infos get the modal, 750x441, centered settings; any other info type
            // just receives the title below.
            if (info is WindowSmartPartInfo)
            {
                ((WindowSmartPartInfo)info).Modal = true;
                ((WindowSmartPartInfo)info).MinimizeBox = false;
                ((WindowSmartPartInfo)info).MaximizeBox = false;
                ((WindowSmartPartInfo)info).ControlBox = true;

                ((WindowSmartPartInfo)info).Width = 750;
                ((WindowSmartPartInfo)info).Height = 441;

                ((WindowSmartPartInfo)info).Keys["StartPosition"] = FormStartPosition.CenterScreen;
                Dock = DockStyle.Fill;
            }

            info.Title = Resources.SendMsg;

            return info;
        }

        private void InitEvent()
        {
            // Each button click invokes the command handler that LayoutViewPresenter declares for
            // that name.
            _presenter.WorkItem.Commands["SendMessage"].AddInvoker(btnSender, "Click");
            _presenter.WorkItem.Commands["AddAttachment"].AddInvoker(btnAddAttachment, "Click");
        }

        #region ILayoutView Members

        void ILayoutView.SetViewType(ViewType viewType)
        {
            String viewId = viewType == ViewType.NewMsg ? ViewIds.NewMsgView : ViewIds.HistoryMsgView;

            // The presenter's AddView put this view object in State; showing it in the deck
            // workspace brings it to the front.
            Object view = _presenter.WorkItem.State[viewId];
            msgDetailWorkspace.Show(view);
        }

        void ILayoutView.Init()
        {
            InitEvent();
        }

        #endregion

        #region member
        LayoutViewPresenter _presenter;

        /// <summary>
        /// ObjectBuilder creates a new presenter and injects it here, and the setter links it back
        /// to this view.
        /// </summary>
        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion
    }
}
