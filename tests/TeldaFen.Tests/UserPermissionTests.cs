/*
 * Checks the client's permission service and its user picker against the test server. The first
 * test, as admin, makes a role, three users and a folder whose permission names an owner, a user
 * entry, a role entry and an everyone-else entry, then logs on as each user in turn and reads the
 * right the service gives. The second opens the picker with one user already picked and confirms
 * it untouched from a timer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client;
using TeldaFen.Client.UIServiceModule;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class UserPermissionTests
    {
        private readonly ServerFixture _server;

        public UserPermissionTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void OwnerThenUserEntryThenBestRoleThenEveryoneElse()
        {
            _server.LogOnAs("admin", "admin");
            // Only the proxy and permission modules are loaded; no window is needed for these
            // checks.
            WorkItem root = ServerFixture.CreateRootWorkItem("TeldaFen.Client.WebServiceProxyModule", "TeldaFen.Client.UserPermissionService");
            IAccountManageService accounts = root.Services.Get<IAccountManageService>();
            IDataStructProvideService data = root.Services.Get<IDataStructProvideService>();
            IFilePermissionService filePms = root.Services.Get<IFilePermissionService>();
            string folder = Path.Combine(filePms.GetPublicRootPath(), "team");
            Directory.CreateDirectory(folder);

            // The server assigns the id; the one AddRole returns is kept for the role entries.
            int writers = accounts.AddRole(data.CreateRole(0, "writers")).Id;
            foreach (string name in new[] { "bob", "erin", "dave" })
            {
                IVSNetUser user = data.CreateUser(0, name, "", name, "pw");
                // The third user stays out of the role, so only the everyone-else entry can apply
                // to them.
                if (name != "dave")
                    user.RoleIdList.Add(writers);
                accounts.AddUser(user);
            }
            int bob = FindUser(accounts, "bob");
            IFilePermission permission = data.CreateFilePermission();
            permission.OwnerId = FindUser(accounts, "erin");
            permission.Items.Add(data.CreatePermissionItem(UserType.User, bob, Permission.Read));
            permission.Items.Add(data.CreatePermissionItem(UserType.Role, writers, Permission.Full));
            permission.Items.Add(data.CreatePermissionItem(UserType.Other, 0, Permission.None));
            filePms.SetFilePermission(folder, permission);

            IUserPermissionService rights = root.Services.Get<IUserPermissionService>();
            // Admin, still logged on, may set the permission.
            Assert.True(rights.CanSetPermission(folder));
            // The first user has a Read user entry and is also in the Full role; Read wins, so a
            // user entry outranks a role.
            Assert.Equal(Permission.Read, RightsOf("bob", rights, folder));
            Assert.False(rights.CanUpload(folder));
            Assert.False(rights.CanSetPermission(folder));
            // The owner, also in the role, gets Full and may set the permission.
            Assert.Equal(Permission.Full, RightsOf("erin", rights, folder));
            Assert.True(rights.CanSetPermission(folder));
            // The user with neither an entry nor the role falls to the everyone-else entry, None.
            Assert.Equal(Permission.None, RightsOf("dave", rights, folder));
        }

        [Fact]
        public void PickingUsersAgainStartsFromThoseAlreadyPicked()
        {
            _server.LogOnAs("admin", "admin");
            WorkItem root = ServerFixture.CreateRootWorkItem("TeldaFen.Client.WebServiceProxyModule", "TeldaFen.Client.DefaultUILayoutTheme",
                "TeldaFen.Client.UILayout", "TeldaFen.Client.UIServiceModule");
            IAccountManageService accounts = root.Services.Get<IAccountManageService>();
            accounts.AddUser(root.Services.Get<IDataStructProvideService>().CreateUser(0, "kim", "", "Kim", "pw"));
            int kim = FindUser(accounts, "kim");

            // The user confirms the picker as it comes up, without ticking anything.
            IList<int> picked;
            bool confirmed = false;
            // The picker is modal, so the timer's ticks answer it while PickUsers blocks.
            using (Timer user = new Timer())
            {
                user.Interval = 200;
                user.Tick += delegate
                {
                    Form form = Application.OpenForms.OfType<PickUserRoleForm>().FirstOrDefault();
                    if (form != null && !confirmed)
                    {
                        confirmed = true;
                        ServerFixture.Click(form, "buttonOK");
                    }
                };
                user.Start();
                picked = root.Services.Get<IUserRolePickDlgService>().PickUsers("Users", new[] { kim });
            }
            // Nothing was ticked, so the result is exactly the pre-picked ids.
            Assert.Equal(new[] { kim }, picked);
        }

        private Permission RightsOf(string user, IUserPermissionService rights, string folder)
        {
            // Switches the process's one session, so the same service object then answers as that
            // user.
            _server.LogOnAs(user, "pw");
            return rights.GetFilePermission(folder);
        }

        private static int FindUser(IAccountManageService accounts, string name)
        {
            foreach (IVSNetUser user in accounts.GetUsers())
                if (user.UserName == name)
                    return user.Id;
            // Gives 0 when no user has that name.
            return 0;
        }
    }
}
