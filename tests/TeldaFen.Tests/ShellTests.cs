using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using TD.SandDock;
using TeldaFen.Client;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client.LogOnModule;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class ShellTests
    {
        private readonly ServerFixture _server;

        public ShellTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void LoginFormRefusesAWrongPasswordThenLogsOn()
        {
            ProxyGroup.Inst.LogOnSvc.LogOff();
            WorkItem root = ServerFixture.CreateRootWorkItem("TeldaFen.Client.WebServiceProxyModule",
                "TeldaFen.Client.DefaultUILayoutTheme", "TeldaFen.Client.UILayout");
            ILogOnService logOn = root.Services.Get<ILogOnService>();
            string server = ConfigProvideService.Instance.ServerAddress;
            ConfigProvideService.Instance.ServerAddress = null;
            LoginForm form = new LoginForm(root, logOn, root.Services.Get<IConfigProvideService>(),
                root.Services.Get<IAccountManageService>(), null, root.Services.Get<IUILayout>());
            form.Show();
            Field<ComboBoxEdit>(form, "comboBoxServer").Text = server;
            Field<ComboBoxEdit>(form, "comboBoxUserName").Text = "admin";
            Field<TextEdit>(form, "textBoxPwd").Text = "nimda";
            using (Timer closeRefusals = CloseMessageBoxes())
                Field<SimpleButton>(form, "buttonLogin").PerformClick();
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal(LogOnResult.Fail, logOn.State);

            Field<TextEdit>(form, "textBoxPwd").Text = "admin";
            Field<SimpleButton>(form, "buttonLogin").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(LogOnResult.SuccessAdmin, logOn.State);
            Assert.Equal(server, ConfigProvideService.Instance.ServerAddress);
            form.Dispose();
        }

        public class StationRecorder
        {
            public readonly List<string> Events = new List<string>();

            [EventSubscription("StationSelected")]
            public void OnSelected(object sender, EventArgs<string> e) { Events.Add("+" + e.Data); }

            [EventSubscription("StationDeselecting")]
            public void OnDeselecting(object sender, EventArgs<string> e) { Events.Add("-" + e.Data); }
        }

        [Fact]
        public void ActivatingAPaneDeselectsTheOldStationThenSelectsTheNew()
        {
            _server.LogOnAs("admin", "admin");
            WorkItem root = ServerFixture.CreateRootWorkItem("TeldaFen.Client.WebServiceProxyModule",
                "TeldaFen.Client.Infrastructure.Library", "TeldaFen.Client.DefaultUILayoutTheme", "TeldaFen.Client.UILayout",
                "TeldaFen.Client.LayoutManagerService");
            ShellForm shell = root.Items.AddNew<ShellForm>();
            new Microsoft.Practices.CompositeUI.Services.ModuleLoaderService().Load(root,
                new Microsoft.Practices.CompositeUI.Services.ModuleInfo("TeldaFen.Client.dll", "TeldaFen.Client.Infrastructure.Layout"));
            StationRecorder recorder = root.Items.AddNew<StationRecorder>();
            shell.Show();
            Application.DoEvents();
            recorder.Events.Clear();

            Pane(shell, "LogStation").Open(WindowOpenMethod.OnScreenActivate);
            Pane(shell, "ExplorerStation1").Open(WindowOpenMethod.OnScreenActivate);
            Application.DoEvents();
            Assert.Equal(new[] { "+LogStation", "-LogStation", "+ExplorerStation1" }, recorder.Events.GetRange(recorder.Events.Count - 3, 3).ToArray());
            GlobalInfo.ExitApp = true;
            shell.Close();
            GlobalInfo.ExitApp = false;
        }

        private static DockControl Pane(Control parent, string name)
        {
            return (DockControl)parent.Controls.Find(name, true)[0];
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Closes the message boxes that open while it runs, as a user would.
        /// </summary>
        internal static Timer CloseMessageBoxes()
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(OpenForms()))
                    if (open.Modal && !(open is LoginForm))
                        open.Close();
            };
            timer.Start();
            return timer;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }
    }
}
