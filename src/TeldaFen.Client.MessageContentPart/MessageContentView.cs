/*
 * Shows or edits one message: the type radio buttons, title, subtitle, content, sender, and the
 * receiver and auditor id lists, which are displayed as names joined by semicolons. ObjectBuilder
 * injects the presenter through the setter before Load runs. Load then applies the layout service,
 * calls the presenter's OnViewReady, and wires events and command invokers. Four id lists are the
 * shared state. SetReveiverList appends to them, and the interface getters hand out the same list
 * objects, so additions made through those getters are what CanSend, ValidateSendMsg and
 * UpdateText later see. In write mode, each type change and each change to the receiver or auditor
 * text recomputes the SendMessage command status.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.MessageContentPart.Properties;
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageContentPart
{
    [SmartPart]
    public partial class MessageContentView :XtraUserControl,IMessageContentView
    {
        /// <summary>
        /// Set by the Presenter setter and dereferenced by Load and most interface members, so it
        /// must be assigned before the control loads. The designer's Dispose also disposes it.
        /// </summary>
        private MessageContentViewPresenter _presenter;

        //是否只是查看
        private bool _isReadonly;

        //审核者
        private  List<int> _auditorUserList = new List<int>();

        //审核者
        private List<int> _auditorRoleList = new List<int>();

        //接收者
        private List<int> _receiverUserList = new List<int>();

        //接收者
        private List<int> _receiverRoleList = new List<int>();

        /// <summary>
        /// The read-only flag is fixed here for the life of the view and decides whether any
        /// handler touches the SendMessage command.
        /// </summary>
        public MessageContentView(bool isReadonly)
        {
            InitializeComponent();
            // Load runs after injection has set the presenter, so the work that needs the
            // presenter is deferred to the handler rather than done in the constructor.
            Load += MessageContentView_Load;

            _isReadonly = isReadonly;
            // The attachment workspace gets a different name in read and write mode. It is set
            // after InitializeComponent, so it replaces the designer's name.
            if (isReadonly)
            {
                msgAttachmentWorkspace.Name = "MessageAttachmentReadWorkspace";
            }
            else
            {
                msgAttachmentWorkspace.Name = "MessageAttachmentWriteWorkspace";
            }

            // All four radio buttons share one handler. CheckedChanged fires for both the button
            // being unchecked and the one being checked, so a switch runs the handler twice. The
            // handler only reads the current state, so the second run gives the same result.
            radioButtonNormal.CheckedChanged += radioButtonNormal_CheckedChanged;
            radioButtonPass.CheckedChanged += radioButtonNormal_CheckedChanged;
            radioButtonUnpass.CheckedChanged += radioButtonNormal_CheckedChanged;
            radioButtonRequestAudit.CheckedChanged += radioButtonNormal_CheckedChanged;
        }

        

        /// <summary>
        /// ObjectBuilder creates a new presenter for this attribute and passes it in here, and the
        /// setter gives the presenter its back-reference to this view.
        /// </summary>
        [CreateNew]
        public MessageContentViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        
        private void MessageContentView_Load(object sender, System.EventArgs e)
        {
            // Order matters: the layout and OnViewReady come first, then Init, which registers
            // handlers and command invokers through the presenter's WorkItem.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();

            Init();

            // Only write mode sets the initial SendMessage status; a read-only view never changes
            // the command.
            if (!_isReadonly)
            {
                RefreshSend();
            }
        }

        /// <summary>
        /// With a request-audit type, any non-empty list among the four allows sending; otherwise
        /// at least one receiver user or role is required. Example: no receivers and one auditor
        /// user gives true under request audit and false under the normal type.
        /// </summary>
        private bool CanSend()
        {
            if (radioButtonRequestAudit.Checked)
            {
                if (_receiverUserList.Count == 0 && _receiverRoleList.Count == 0 && 
                    _auditorUserList.Count == 0 && _auditorRoleList.Count == 0)
                {
                    return false;
                }
                return true;
            }
            if (_receiverUserList.Count == 0 && _receiverRoleList.Count == 0)
            {
                return false;
            }
            return true;
        }

        private void RefreshSend()
        {
            // Looks the command up by name in the WorkItem and enables or disables it from the
            // CanSend result.
            _presenter.WorkItem.Commands["SendMessage"].Status =
                CanSend() ? Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled :
                Microsoft.Practices.CompositeUI.Commands.CommandStatus.Disabled;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            groupBox1.BorderStyle =
                DevExpress.XtraEditors.Controls.BorderStyles.Default;

            InitEvent();
        }

        /// <summary>
        /// 设置与响应事件
        /// </summary>
        private void InitEvent()
        {
            btnSetReceiver.Click += buttonSetReceiver_Click;
            // ShowUserNames writes these boxes whenever the id lists change, so these TextChanged
            // hooks are how list changes reach RefreshSend.
            txtAuditorList.TextChanged +=  txtAuditorList_TextChanged;
            txtReceiverList.TextChanged += txtReceiverList_TextChanged;


            //菜单释放命令
            _presenter.WorkItem.Commands["PickReceive"].AddInvoker(btnSetReceiver, "Click");
            // AddInvoker makes each button's Click run the named command. The auditor button is
            // disabled by the designer and enabled only while request audit is checked.
            _presenter.WorkItem.Commands["PickAuditors"].AddInvoker(buttonSetAuditor, "Click");
        }

        private void txtReceiveRoleList_TextAlignChanged(object sender, System.EventArgs e)
        {
            if (!_isReadonly)
            {
                RefreshSend();
            }
        }

        private void buttonSetReceiver_Click(object sender, System.EventArgs e)
        {
        }
        
        private void txtReceiverList_TextChanged(object sender, System.EventArgs e)
        {
            if (!_isReadonly)
            {
                RefreshSend();
            }
        }

        private void txtAuditorList_TextChanged(object sender, System.EventArgs e)
        {
            if (!_isReadonly)
            {
                RefreshSend();
            }
        }

        /// <summary>
        /// 是否需要审核
        /// </summary>
      
        private void radioButtonNormal_CheckedChanged(object sender, System.EventArgs e)
        {
            // Auditors can be picked only for a request-audit message.
            if (radioButtonRequestAudit.Checked)
            {
                buttonSetAuditor.Enabled = true;
            }
            else
            {
                buttonSetAuditor.Enabled = false;
            }

            if (!_isReadonly)
            {
                RefreshSend();
            }
        }
        

        /// <summary>
        /// 显示用户名
        /// </summary>
        private void ShowUserNames(TextEdit textBox ,List<int> userIdList, List<int> roleIdList)
        {
            // Rebuilds the text from the lists in order, with users first and each name followed
            // by ";". Two users named A and B and a role R give "A;B;R;", and empty lists give an
            // empty box. Each += assigns Text again, so TextChanged fires once per append.
            textBox.Text = string.Empty;
            foreach (int id in userIdList)
            {
                textBox.Text +=
                    _presenter.WorkItem.Services.Get<ITranslateAccountIdService>().GetUserName(id);
                textBox.Text += ";";
            }
            foreach (int id in roleIdList)
            {
                textBox.Text +=
                    _presenter.WorkItem.Services.Get<ITranslateAccountIdService>().GetRoleName(id);
                textBox.Text += ";";
            }
            
        }


        /// <summary>
        /// 设置接收者列表
        /// </summary>
        /// <param name="msg">当前消息</param>
        /// <param name="replyType">回复类型</param>
        private void SetReveiverList(IMessage msg, ReplyType replyType)
        {
            // Appends to the receiver lists without clearing them; DisplyaNewMsg clears them
            // before calling this.
            switch (replyType)
            {
                case ReplyType.Normal:
                    //设置当前收件人
                    _receiverUserList.Add(msg.Sender);
                    break;
                case ReplyType.ReplySender:
                    _receiverUserList.Add(msg.Sender);
                    break;
                case ReplyType.All:
                    // Dictionary keys remove duplicates across the auditors, the receivers and the
                    // sender. Auditors [4,7], receivers [7,9] and sender 4 give the keys 4, 7 and
                    // 9. Roles are appended as they are, with no duplicate check.
                    Dictionary<int,bool> dic = new Dictionary<int, bool>();
                    foreach (int i in msg.Body.AuditUserList)
                    {
                        dic[i] = true;
                    }
                    foreach (int i in msg.Body.ReceiveUserList)
                    {
                        dic[i] = true;
                    }
                    dic[msg.Sender] = true;

                    _receiverUserList.AddRange(dic.Keys);
                    _receiverRoleList.AddRange(msg.Body.ReceiveRoleList);
                    break;
                case ReplyType.Transmit:
                    //转发则不需要填收件人
                    break;
            }

            //显示
            ShowUserNames(txtReceiverList, _receiverUserList, _receiverRoleList);
        }

        //消息只读
        private void SetControlReadonly(Control.ControlCollection conCollection, bool isReadOnly)
        {
            // Only true changes anything: TextEdits become read-only and radio buttons and simple
            // buttons are disabled. False walks the tree but leaves every control unchanged.
            if (isReadOnly)
            {
                foreach (Control c in conCollection)
                {
                    if (c is TextEdit)
                    {
                        TextEdit textBox = (TextEdit)c;
                        textBox.Properties.ReadOnly = true;
                    }

                    if (c is RadioButton)
                    {
                        RadioButton cb = (RadioButton)c;
                        cb.Enabled = false;
                    }
                    if (c is SimpleButton)
                    {
                        SimpleButton button = (SimpleButton)c;
                        button.Enabled = false;
                    }
                }
            }

            foreach (Control c in conCollection)
            {
                // Recurses into every child collection so that editors nested in panels and the
                // group box are reached.
                this.SetControlReadonly(c.Controls, isReadOnly);
            }
        }

        #region IMessageContentView 成员

        bool IMessageContentView.IsReadonlyMode
        {
            get { return _isReadonly; }
        }

        void IMessageContentView.DisplayMsg(IMessage msg)
        {
            //显示消息类型
            if (msg.Body.Type == MessageType.Normal)
            {
                radioButtonNormal.Checked = true;
            }
            if (msg.Body.Type == MessageType.RequestAudit)
            {
                radioButtonRequestAudit.Checked = true;
            }
            if (msg.Body.Type == MessageType.Pass)
            {
                radioButtonPass.Checked = true;
            }
            if (msg.Body.Type == MessageType.UnPass)
            {
                radioButtonUnpass.Checked = true;
            }

            txtTitle.Text = msg.Body.Title;
            txtSubtitle.Text = msg.Body.Subtitle;
            // The content is split on "\n" only, so "a\nb" becomes two lines in the memo.
            txtContent.Lines = msg.Body.Content.Split("\n".ToCharArray());
            // Ids are turned into names through the translate service each time; the sender here
            // is the message's own sender.
            txtSender.Text = _presenter.WorkItem.Services.Get<ITranslateAccountIdService>().GetUserName(msg.Sender);

            //显示审核人名字
            ShowUserNames(txtAuditorList, msg.Body.AuditUserList, msg.Body.AuditRoleList);
            //显示收件人名字
            ShowUserNames(txtReceiverList, msg.Body.ReceiveUserList, msg.Body.ReceiveRoleList);

        }

        void IMessageContentView.SetReadOnly(bool isReadOnly)
        {
            SetControlReadonly(this.Controls, isReadOnly);
        }

        /// <summary>
        /// Checks the radio buttons in order and returns UnPass when none of the first three is
        /// checked.
        /// </summary>
        MessageType IMessageContentView.MsgType
        {
            get
            {
                if (radioButtonNormal.Checked)
                {
                    return MessageType.Normal;
                }
                if (radioButtonRequestAudit.Checked)
                {
                    return MessageType.RequestAudit;
                }
                if (radioButtonPass.Checked)
                {
                    return MessageType.Pass;
                }
                return MessageType.UnPass;
            }
        }

        string IMessageContentView.Title
        {
            get { return txtTitle.Text; }
        }

        string IMessageContentView.Subtitle
        {
            get { return txtSubtitle.Text; }
        }

        string IMessageContentView.Content
        {
            get { return txtContent.Text; }
        }

        List<int> IMessageContentView.AuditorUserList
        {
            get { return _auditorUserList; }
        }

        List<int> IMessageContentView.AuditorRoleList
        {
            get { return _auditorRoleList; }
        }

        List<int> IMessageContentView.ReceiverList
        {
            get { return _receiverUserList; }
        }

        List<int> IMessageContentView.ReceiverRoleList
        {
            get { return _receiverRoleList; }
        }

        /// <summary>
        /// Prepares a new message from an existing one. The Pass and Unpass buttons are enabled
        /// only when the source requests an audit and the logged-on user is listed in its audit
        /// users, either directly or through one of their roles.
        /// </summary>
        void IMessageContentView.DisplyaNewMsg(IMessage msg, ReplyType type)
        {
           
            //当前登录用户有审核权限，则可以通过或不通过
            bool hasAuditPower = false;

            //检查是否有超级的审核授权
            if (msg.Body.Type == MessageType.RequestAudit)
            {
                if (msg.Body.AuditUserList.Contains(_presenter.LogOnSvc.Me.Id))
                {
                    hasAuditPower = true;
                }
                IList<int> roleList = _presenter.AccountManageSvc.GetUser(
                        _presenter.LogOnSvc.Me.Id).RoleIdList;
                // Stops at the first role found in the audit role list, since one match is enough.
                foreach (int idRole in roleList)
                {
                    if (msg.Body.AuditRoleList.Contains(idRole))
                    {
                        hasAuditPower = true;
                        break;
                    }
                }
            }
            radioButtonPass.Enabled = hasAuditPower;
            radioButtonUnpass.Enabled = hasAuditPower;
            
            //消息类型
            if (msg.Body.Type == MessageType.Normal)
            {
                // PerformClick checks the button through a click, which raises CheckedChanged, so
                // the auditor button and the send status update at once.
                radioButtonNormal.PerformClick();
            }
            if (msg.Body.Type == MessageType.RequestAudit)
            {
                radioButtonRequestAudit.PerformClick();
            }
            if (msg.Body.Type == MessageType.Pass)
            {
                radioButtonPass.PerformClick();
            }
            if (msg.Body.Type == MessageType.UnPass)
            {
                radioButtonNormal.PerformClick();
            }
            txtTitle.Text = Resources.ReplyTo + msg.Body.Title;
            txtSubtitle.Text = msg.Body.Subtitle;
            txtContent.Text = msg.Body.Content;
            // A new message is sent by the logged-on user, not by the source message's sender.
            txtSender.Text = _presenter.WorkItem.Services.Get<ITranslateAccountIdService>().GetUserName(_presenter.LogOnSvc.Me.Id);

            //设置审核者
            _auditorUserList.Clear();
            _auditorRoleList.Clear();
            // Clearing the box raises TextChanged, which recomputes the send status in write mode.
            txtAuditorList.Text = string.Empty;
            //设置接收者
            _receiverUserList.Clear();
            // The lists must be empty before SetReveiverList, because it only appends.
            _receiverRoleList.Clear();
            SetReveiverList(msg, type);
        }

        /// <summary>
        /// Called after the id lists have been changed from outside. "ReceiveName" and "AuditName"
        /// re-render the matching box, and any other name does nothing.
        /// </summary>
        void IMessageContentView.UpdateText(string textBoxName)
        {
            if (textBoxName == "ReceiveName")
            {
                ShowUserNames(txtReceiverList, _receiverUserList, _receiverRoleList);
                return;
            }
            if (textBoxName == "AuditName")
            {
                ShowUserNames(txtAuditorList, _auditorUserList, _auditorRoleList);
            }
        }

        /// <summary>
        /// 检测消息有效性，并给出提示
        /// </summary>
        bool IMessageContentView.ValidateSendMsg(MessageType type)
        {
            // The normal type needs a receiver user or role. Every other type passes if any of the
            // four lists is non-empty. On failure the error icons are set and false is returned.
            if (type == MessageType.Normal)
            {
                //接收者为空
                if (_receiverRoleList.Count == 0 && _receiverUserList.Count == 0)
                {
                    errorProvider.SetError(txtReceiverList, Resources.ReceiveUserOrReceiveRolesCannotEmpty);
                    return false;
                }
                return true;
            }

            if (_receiverUserList.Count == 0 && _receiverRoleList.Count == 0 &&
                _auditorUserList.Count == 0 && _auditorRoleList.Count == 0)
            {
                errorProvider.SetError(txtReceiverList, Resources.ReceiveUserRolesOrAuditUserRolesCannotBeEmpty);
                errorProvider.SetError(txtAuditorList, Resources.ReceiveUserRolesOrAuditUserRolesCannotBeEmpty);
                return false;
            }
            return true;
        }

        void IMessageContentView.DisplayCreateMsg()
        {
             // A newly created message shows the logged-on user as the sender.
             this.txtSender.Text = _presenter.WorkItem.Services.Get<ITranslateAccountIdService>().GetUserName(_presenter.LogOnSvc.Me.Id);
        }

        /// <summary>
        /// 附件是否可用
        /// </summary>
        bool IMessageContentView.AttachmentPageEnable
        {
            // The designer leaves the attachment page disabled, so it stays unreachable until this
            // setter enables it.
            get { return attachmentTabPage.PageEnabled; }
            set { attachmentTabPage.PageEnabled = value; }
        }

        void IMessageContentView.ActiveAttachmentPage()
        {
            // Switches the tab control to the attachment page.
            xtraTabControl1.SelectedTabPage = attachmentTabPage;
        }

        void IMessageContentView.Clear()
        {
            // Resets the view to an empty normal message: the type, all text boxes and all four id
            // lists.
            radioButtonNormal.Checked = true;
            radioButtonRequestAudit.Checked = false;
            radioButtonPass.Checked = false;
            radioButtonUnpass.Checked = false;
            txtTitle.Text = "";
            txtSubtitle.Text = "";
            txtContent.Text = "";
            txtSender.Text = "";
            txtAuditorList.Text = "";
            txtReceiverList.Text = "";
            _auditorUserList.Clear();
            _auditorRoleList.Clear();
            _receiverUserList.Clear();
            _receiverRoleList.Clear();

        }


        #endregion
    }
}
