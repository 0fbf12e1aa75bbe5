/*
 * Drives the account management station through its shell form and checks the results on the
 * server through ProxyGroup's account service. Each test logs on as admin, opens the station with
 * ServerFixture.ShowStation, sets controls found by name, presses Save, then closes the shell
 * before asserting.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class AccountStationTests
    {
        private readonly ServerFixture _server;

        public AccountStationTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void ANewUserSavedFromTheStationCanLogOn()
        {
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.AccountManageStation", "AccountManageStation", out root);
            ServerFixture.Press(shell, "buttonAddUser");
            Find<TextBox>(shell, "textBoxUserName").Text = "dora";
            Find<TextBox>(shell, "textBoxFullName").Text = "Dora";
            Find<TextBox>(shell, "textBoxPwd").Text = "secret";
            ServerFixture.Press(shell, "buttonSave");
            ServerFixture.Close(shell);

            // Name and full name must match on the same listed user, so a save that kept only one
            // of them fails here.
            Assert.Contains(ProxyGroup.Inst.AccountSvc.GetUsers(), u => u.UserName == "dora" && u.FullName == "Dora");
            // Logging on with the new password shows it was stored, not only the user record.
            Assert.Equal(LogOnResult.SuccessNormal, _server.LogOnAs("dora", "secret").State);
        }

        [Fact]
        public void TwoUsersSelectedTogetherAreBothDisabledBySave()
        {
            _server.LogOnAs("admin", "admin");
            string[] names = { "ivo", "jan" };
            foreach (string name in names)
                ProxyGroup.Inst.AccountSvc.AddUser(ProxyGroup.Inst.DataProvider.CreateUser(0, name, "", name, "pw"));
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.AccountManageStation", "AccountManageStation", out root);
            // The user picks jan, then ivo: the first saved is not the last picked.
            DataGridView list = Find<DataGridView>(shell, "gridUserlist");
            list.ClearSelection();
            // Walking the rows backwards selects them against grid order. A row is picked when any
            // of its cells holds one of the names.
            foreach (DataGridViewRow row in list.Rows.Cast<DataGridViewRow>().Reverse())
                row.Selected = row.Cells.Cast<DataGridViewCell>().Any(c => names.Contains(c.Value));
            Find<RadioButton>(shell, "radDisabled").Checked = true;
            ServerFixture.Press(shell, "buttonSave");
            ServerFixture.Close(shell);

            // Users are fetched again for each name. Single fails if a name is missing or listed
            // twice.
            Assert.All(names, name => Assert.True(ProxyGroup.Inst.AccountSvc.GetUsers().Single(u => u.UserName == name).Disabled));
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls. Single throws when no control, or more than one, has
            // the name.
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
