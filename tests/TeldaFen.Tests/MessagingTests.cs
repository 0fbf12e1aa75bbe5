/*
 * Drives two message stations through their windows. The first test sets up a folder tree whose
 * child was made before its new parent. It then sends a message to the admin through the modal
 * compose and receiver windows, with a timer in the user's place, and reads it back through the
 * service. The second test sends two messages, finds both by title in the manager, deletes one,
 * and checks the server and the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class MessagingTests
    {
        private readonly ServerFixture _server;

        public MessagingTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void AMessageComposedInMyMessagesReachesTheReceiver()
        {
            _server.LogOnAs("admin", "admin");
            // A folder moved into a newer one is stored before its parent; the tree still shows
            // each folder once.
            IMessageService messages = ProxyGroup.Inst.MessageSvc;
            IMessageFolder projects = messages.CreateMsgFolder(0, "Projects");
            IMessageFolder archive = messages.CreateMsgFolder(0, "Archive");
            // Projects gets Archive as its parent, so the child has the smaller id.
            messages.UpdateMsgFolder(ProxyGroup.Inst.DataProvider.CreateMessageFolder(projects.Id, archive.Id, "Projects"));
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.MyMessageStation", "MyMessageStation", out root);
            Control folderView = shell.Controls.Find("MessageFolderView", true).First(c => c.Visible);
            // Each node is kept as its parent's caption and a slash, or the bare caption at the
            // top level. The tree is read before Archive is deleted again.
            List<string> folders = BackupBriefcaseTests.Nodes(((TreeView)folderView.Controls.Find("treeList1", true)[0]).Nodes)
                .Select(node => (node.Parent == null ? "" : node.Parent.Text + "/") + node.Text).ToList();
            messages.DeleteMsgFolder(archive.Id);

            // The compose window and the receiver picker are modal: a timer does the user's part,
            // its clicks posted so that the next modal window runs outside the tick.
            int step = 0;
            Timer user = new Timer();
            user.Interval = 200;
            user.Tick += delegate
            {
                // The picker is looked for first because the compose window stays open under it.
                // Each branch is keyed to the step, so one tick does at most one action.
                Form picker = Open().FirstOrDefault(f => f.Name == "PickUserAndRoleForm");
                Form compose = Open().FirstOrDefault(f => f.Controls.Find("btnSender", true).Length > 0);
                if (picker != null && step == 1)
                {
                    step = 2;
                    CheckedListBox users = (CheckedListBox)picker.Controls.Find("checkedListUsers", true)[0];
                    users.SetItemChecked(users.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("admin")), true);
                    ServerFixture.Click(picker, "buttonOK");
                }
                else if (compose != null && step == 0)
                {
                    step = 1;
                    compose.Controls.Find("txtTitle", true)[0].Text = "From the station";
                    compose.Controls.Find("txtContent", true)[0].Text = "Hello";
                    ServerFixture.Click(compose, "btnSetReceiver");
                }
                else if (compose != null && picker == null && step == 2)
                {
                    // Sends only once the picker has closed.
                    step = 3;
                    ServerFixture.Click(compose, "btnSender");
                }
            };
            user.Start();
            // The click returns only when the modal compose window closes, so the timer is
            // disposed afterwards.
            ServerFixture.MenuItem(shell, "新建消息").PerformClick();
            user.Dispose();
            ServerFixture.Close(shell);

            // The receiver is the admin itself, so the sent message is among the admin's new
            // messages.
            IMessage sent = ProxyGroup.Inst.MessageSvc.GetNewMessages(ProxyGroup.Inst.LogOnSvc.Me.Id).Single(m => m.Body.Title == "From the station");
            Assert.Equal("Hello", sent.Body.Content);
            Assert.Contains(ProxyGroup.Inst.LogOnSvc.Me.Id, sent.Body.ReceiveUserList);
            // Archive appears once, and Projects appears only under it.
            Assert.Equal(1, folders.Count(f => f.EndsWith("/Archive")));
            Assert.Equal(new[] { "Archive/Projects" }, folders.Where(f => f.EndsWith("Projects")));
        }

        [Fact]
        public void TheMessageManagerFindsAMessageByTitleAndDeletesIt()
        {
            _server.LogOnAs("admin", "admin");
            IMessageBody body = ProxyGroup.Inst.DataProvider.CreateMessageBody();
            body.Title = "Old notice";
            body.Content = "-";
            body.ReceiveUserList.Add(ProxyGroup.Inst.LogOnSvc.Me.Id);
            // The same body is sent twice, retitled in between, so both titles start with the
            // searched text.
            int id = ProxyGroup.Inst.MessageSvc.SendMessage(0, body, null);
            body.Title = "Old notice, kept";
            int kept = ProxyGroup.Inst.MessageSvc.SendMessage(0, body, null);
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.MessageManagerStation", "MessageManagerStation", out root);

            Control seek = shell.Controls.Find("MessageSeekView", true).First(c => c.Visible);
            seek.Controls.Find("txtTitle", true)[0].Text = "Old notice";
            ServerFixture.Press(seek, "btnQuery");
            DataGridView found = (DataGridView)shell.Controls.Find("grdMsg", true).First(c => c.Visible);
            Assert.Equal(2, found.Rows.Count);
            // The deleted row is the second-to-last; an error of the list would show in a message box.
            found.Rows[0].Selected = true;
            // The timer closes any modal window the delete opens, so the menu click returns.
            using (Timer closeErrors = ShellTests.CloseMessageBoxes())
                ServerFixture.MenuItem(shell, "删除").PerformClick();
            // Counted before the shell closes, while the grid still shows the list after the
            // delete.
            int shown = found.Rows.Count;
            ServerFixture.Close(shell);

            Assert.Null(ProxyGroup.Inst.MessageSvc.GetMessage(id));
            Assert.NotNull(ProxyGroup.Inst.MessageSvc.GetMessage(kept));
            Assert.Equal(1, shown);
        }

        private static List<Form> Open()
        {
            // A copy, so later searches don't run over a collection that forms join or leave.
            return Application.OpenForms.Cast<Form>().ToList();
        }
    }
}
