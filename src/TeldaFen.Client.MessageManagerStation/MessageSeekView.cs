using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.MessageManagerStation
{
    /// <summary>
    /// The seek condition of the message manager: sender, title and subtitle words, send period
    /// (a date left unticked leaves that end open) and attachment; the query button runs
    /// "SeekMsgList".
    /// </summary>
    [SmartPart]
    public partial class MessageSeekView : XtraUserControl, IMessageSeekView
    {
        private MessageSeekViewPresenter _presenter;

        [CreateNew]
        public MessageSeekViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public MessageSeekView()
        {
            InitializeComponent();
            this.Load += new EventHandler(MessageSeekView_Load);
        }

        private void MessageSeekView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();

            // The "all" entry is the last of the senders and the first of the attachment choices.
            comboSender.DisplayMember = "Value";
            comboSender.DataSource = _presenter.UserList;
            comboSender.SelectedIndex = comboSender.Items.Count - 1;
            comboAttachment.DisplayMember = "Value";
            comboAttachment.DataSource = _presenter.HasAttachList;

            _presenter.WorkItem.Commands["SeekMsgList"].AddInvoker(btnQuery, "Click");
        }

        public MessageSeekCondiction Condition
        {
            get
            {
                MessageSeekCondiction condition = new MessageSeekCondiction();
                condition.SendId = ((KeyValuePair<int, string>)comboSender.SelectedItem).Key;
                condition.Title = txtTitle.Text.Trim();
                condition.SubTitle = txtSubTitle.Text.Trim();
                if (dateStart.Checked)
                    condition.SendStartTime = dateStart.Value.Date;
                if (dateEnd.Checked)
                    condition.SendEndTime = dateEnd.Value.Date.AddDays(1).AddTicks(-1);
                condition.HasAttachment = ((KeyValuePair<string, string>)comboAttachment.SelectedItem).Key;
                return condition;
            }
        }
    }
}
