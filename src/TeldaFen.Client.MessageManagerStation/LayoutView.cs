/*
 * Hosts the message manager screen as a smart part. Nested split containers hold four deck
 * workspaces, for seeking, listing, history and detail. On Load the layout service is applied
 * first, and only then is the presenter told the view is ready, so it can fill the workspaces.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using  TeldaFen.Client.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.WinForms;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using DevExpress.XtraEditors;
using TeldaFen.Client.MessageManagerStation.Constants;
using TeldaFen.Client.MessageManagerStation.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.MessageManagerStation {
	[SmartPart]
    public partial class LayoutView : XtraUserControl
    {
        public LayoutView()
        {
            InitializeComponent();
            this.Load+=new EventHandler(LayoutView_Load);

            // These names replace the designer's names; LayoutViewPresenter looks up the history
            // workspace by the exact string set here.
            this.msgSeekWorkspace.Name = "MessageSeekWorkspace";
            this.msgListWorkspace.Name = "MessageListWorkspace";
            this.msgDetailWorkspace.Name = "MessageDetailWorkspace";
            this.msgHistoryListWorkspace.Name = "MessageHistoryListWorkspace";
        }

        void LayoutView_Load(object sender, EventArgs e)
        {
            // The framework must already have injected the presenter through the Presenter setter,
            // since both calls go through it.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady(); 
        }
    }
}
