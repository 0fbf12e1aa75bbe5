/*
 * Exercises the domain management form and the domain and FTP login forms on their own, outside
 * any station. It checks the server through ProxyGroup's domain service and checks the settings
 * files the login forms write in the working folder. Each test instance snapshots those files when
 * it is built and puts them back in Dispose, so one test's logons do not leak into the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.DomainShell;
using TeldaFen.Client.Infrastructure.FTPShell;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class DomainAndFtpShellTests : IDisposable
    {
        /// <summary>
        /// The same address is typed into the forms and expected as the first line of each settings
        /// file.
        /// </summary>
        private readonly string _server = ConfigProvideService.Instance.ServerAddress;
        // The programs' settings in out/ as the test found them (null: absent), put back after it.
        private static readonly string[] Settings = { "DomainShell.ini", "FTPShell.ini" };
        /// <summary>
        /// Field initializers run for each test instance before its body, so this snapshot precedes
        /// any logon that rewrites the files.
        /// </summary>
        private readonly byte[][] _found = Settings.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();

        /// <summary>
        /// Taking the fixture joins the server collection, which makes the server available even
        /// though this class keeps no reference to it.
        /// </summary>
        public DomainAndFtpShellTests(ServerFixture server)
        {
        }

        public void Dispose()
        {
            // A file absent at the start is deleted; otherwise its old bytes are written back in
            // full.
            for (int i = 0; i < Settings.Length; i++)
                if (_found[i] == null) File.Delete(Settings[i]); else File.WriteAllBytes(Settings[i], _found[i]);
        }

        [Fact]
        public void DomainManagementBindsAnAccountToADomainUser()
        {
            ProxyGroup.Inst.DomainSvc.LogOn("admin", "admin");
            DomainManageForm form = new DomainManageForm();
            form.Show();
            Application.DoEvents();
            ShellTests.Field<TextEdit>(form, "textServerName").Text = "main";
            ShellTests.Field<TextEdit>(form, "textServerIP").Text = _server;
            ShellTests.Field<SimpleButton>(form, "buttonAddServer").PerformClick();
            ListView users = ShellTests.Field<ListView>(form, "listUsers");
            // Single fails unless exactly one list item reads admin.
            users.Items.Cast<ListViewItem>().Single(i => i.Text == "admin").Selected = true;
            // The binding uses the first server in the combo.
            ShellTests.Field<ComboBoxEdit>(form, "comboBindServer").SelectedIndex = 0;
            ShellTests.Field<TextEdit>(form, "textBindUser").Text = "admin";
            ShellTests.Field<TextEdit>(form, "textBindPwd").Text = "admin";
            ShellTests.Field<SimpleButton>(form, "buttonAddBinding").PerformClick();
            form.Dispose();

            IDomainUser admin = ProxyGroup.Inst.DomainSvc.GetDomainUsers().Single(u => u.UserName == "admin");
            // Single requires exactly one binding on admin after the click.
            IDomainValneVikUser binding = ProxyGroup.Inst.DomainSvc.GetDomainValneVikUsers(admin.Id).Single();
            Assert.Equal(_server, ProxyGroup.Inst.DomainSvc.GetDomainServer(binding.DomainServerId).ServerIP);
            Assert.Equal("admin", binding.UserName);
        }

        [Fact]
        public void DomainLogOnRefusesAWrongPasswordThenRemembersServerAndUser()
        {
            // With the file gone first, the later check that it still does not exist proves that
            // the refused logon wrote nothing.
            File.Delete("DomainShell.ini");
            DomainLoginForm form = new DomainLoginForm();
            LogOn(form, "nimda");
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.False(File.Exists("DomainShell.ini"));
            // 管理 with the refused password leaves the dialog open for the next try.
            using (Timer closeRefusals = ShellTests.CloseMessageBoxes())
                ShellTests.Field<SimpleButton>(form, "buttonManage").PerformClick();
            // None means the form stayed open rather than closing with another result.
            Assert.Equal(DialogResult.None, form.DialogResult);
            LogOn(form, "admin");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The file holds exactly two lines, server then user name, so the password is not
            // among them.
            Assert.Equal(new[] { _server, "admin" }, File.ReadAllLines("DomainShell.ini"));
        }

        [Fact]
        public void FtpLogOnRefusesAWrongPasswordThenRemembersServerAndUser()
        {
            File.Delete("FTPShell.ini");
            FTPLoginForm form = new FTPLoginForm();
            LogOn(form, "nimda");
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.False(File.Exists("FTPShell.ini"));
            LogOn(form, "admin");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(new[] { _server, "admin" }, File.ReadAllLines("FTPShell.ini"));
        }

        /// <summary>
        /// Show is called again on later tries. The timer from CloseMessageBoxes stays alive only
        /// while the login click runs.
        /// </summary>
        private void LogOn(Form form, string password)
        {
            form.Show();
            ShellTests.Field<TextEdit>(form, "textBoxServer").Text = _server;
            ShellTests.Field<TextEdit>(form, "textBoxUserName").Text = "admin";
            ShellTests.Field<TextEdit>(form, "textBoxPwd").Text = password;
            using (Timer closeRefusals = ShellTests.CloseMessageBoxes())
                ShellTests.Field<SimpleButton>(form, "buttonLogin").PerformClick();
        }
    }
}
