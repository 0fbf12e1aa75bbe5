/*
 * Tests the shell's own windows: the login form's refusals and success, the real program entry
 * with an exception thrown out of a click handler, and the order of station events when panes are
 * activated. Each test works against the shared server fixture and first logs off or on, since the
 * proxies hold one session. The entry test runs Main with a timer acting as the user step by step,
 * then restores the global state it changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        public void LoginFormRefusesAWrongPasswordAndABadPortThenLogsOn()
        {
            // Logged off first so the form starts from a fresh session. The configured address is
            // saved and cleared, so the form must take it from its server box.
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
            // A refusal shows a message box, which the timer closes so the click returns; the
            // form's result stays other than OK and the state reads Fail.
            using (Timer closeRefusals = CloseMessageBoxes())
                Field<SimpleButton>(form, "buttonLogin").PerformClick();
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal(LogOnResult.Fail, logOn.State);

            // A port that is not a number is refused as an unreachable server is.
            Field<ComboBoxEdit>(form, "comboBoxServer").Text = "127.0.0.1:abc";
            Field<TextEdit>(form, "textBoxPwd").Text = "admin";
            using (Timer closeRefusals = CloseMessageBoxes())
                Field<SimpleButton>(form, "buttonLogin").PerformClick();
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            Field<ComboBoxEdit>(form, "comboBoxServer").Text = server;
            // No box timer here: a correct log-on closes with OK, reports an admin, and writes the
            // box's address back to the configuration.
            Field<SimpleButton>(form, "buttonLogin").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(LogOnResult.SuccessAdmin, logOn.State);
            Assert.Equal(server, ConfigProvideService.Instance.ServerAddress);
            form.Dispose();
        }

        /// <summary>
        /// The shell as its Main runs it: logged on through its dialog, an exception that leaves a
        /// call on the main window's message loop (as a click's handler does when the server refuses)
        /// is shown in the error box and the main window stays.
        /// </summary>
        [Fact]
        public void AnExceptionThatLeavesAHandlerIsShownAndTheShellGoesOn()
        {
            ProxyGroup.Inst.LogOnSvc.LogOff();
            string server = ConfigProvideService.Instance.ServerAddress;
            // Points the shell's saved state at a temp folder. It also keeps the old setting and
            // Application's private ThreadException handlers, to put back after Main returns.
            string stateFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string stateFolderBefore = System.Configuration.ConfigurationManager.AppSettings["RootWorkItemDir"];
            ServerFixture.SetAppSetting("RootWorkItemDir", stateFolder);
            FieldInfo handlers = typeof(Application).GetField("ThreadException", BindingFlags.NonPublic | BindingFlags.Static);
            object handlersBefore = handlers.GetValue(null);
            string shown = null;
            bool shellStayed = false;
            int step = 0;
            Timer user = new Timer();
            user.Interval = 200;
            user.Tick += delegate
            {
                // Each tick looks up the visible login and main windows and the message box by
                // type name. It advances the step only when the window it waits for is there.
                LoginForm logOn = Application.OpenForms.OfType<LoginForm>().FirstOrDefault(f => f.Visible);
                ShellForm shell = Application.OpenForms.OfType<ShellForm>().FirstOrDefault(f => f.Visible);
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (step == 0 && logOn != null)
                {
                    Field<ComboBoxEdit>(logOn, "comboBoxServer").Text = server;
                    Field<ComboBoxEdit>(logOn, "comboBoxUserName").Text = "admin";
                    Field<TextEdit>(logOn, "textBoxPwd").Text = "admin";
                    // The login click is posted, so the dialog's own loop runs it and this tick
                    // returns at once.
                    logOn.BeginInvoke((MethodInvoker)Field<SimpleButton>(logOn, "buttonLogin").PerformClick);
                    step++;
                }
                else if (step == 1 && shell != null && logOn == null)
                {
                    // A button whose handler throws, clicked by native messages rather than
                    // PerformClick, so the exception leaves the handler on the main window's
                    // message loop.
                    Button refused = new Button();
                    refused.Click += delegate { throw new InvalidOperationException("The role still has users"); };
                    shell.Controls.Add(refused);
                    shell.BeginInvoke((MethodInvoker)delegate { Click(refused); });
                    step++;
                }
                else if (step == 2 && box != null)
                {
                    // Reads the box's caption and its private text field before closing it.
                    shown = box.Text + ": " + Field<string>(box, "msgbox_text");
                    box.Close();
                    step++;
                }
                else if (step == 3 && box == null)
                {
                    // Taken after the box is gone; the shells are then closed through
                    // ServerFixture.Close so that Program.Main can return.
                    shellStayed = shell != null;
                    user.Stop();
                    Application.OpenForms.OfType<ShellForm>().ToList().ForEach(ServerFixture.Close);
                }
            };
            user.Start();
            Program.Main(new string[0]);
            user.Dispose();
            handlers.SetValue(null, handlersBefore);
            ServerFixture.SetAppSetting("RootWorkItemDir", stateFolderBefore);
            if (Directory.Exists(stateFolder))
                Directory.Delete(stateFolder, true);
            // The box's caption, a colon, then the exception's message.
            Assert.Equal("错误: The role still has users", shown);
            Assert.True(shellStayed);
        }

        public class StationRecorder
        {
            /// <summary>
            /// Records each topic as + or - followed by the station name; it is added to the root's
            /// items so the event broker subscribes it.
            /// </summary>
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
            // Events raised while the shell shows are dropped, and only the last three are
            // compared.
            recorder.Events.Clear();

            Pane(shell, "LogStation").Open(WindowOpenMethod.OnScreenActivate);
            Pane(shell, "ExplorerStation1").Open(WindowOpenMethod.OnScreenActivate);
            Application.DoEvents();
            Assert.Equal(new[] { "+LogStation", "-LogStation", "+ExplorerStation1" }, recorder.Events.GetRange(recorder.Events.Count - 3, 3).ToArray());
            GlobalInfo.ExitApp = true;
            shell.Close();
            GlobalInfo.ExitApp = false;
        }

        /// <summary>
        /// A left click, delivered to the button as Mono's message loop delivers the mouse's messages.
        /// </summary>
        private static void Click(Control button)
        {
            // The static WndProc is found by reflection, and the message type is taken from its
            // second parameter so the values can be passed as that enum.
            MethodInfo deliver = typeof(NativeWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Static);
            Type message = deliver.GetParameters()[1].ParameterType;
            // Delivers button-down and then button-up in that order; reading Handle creates the
            // button's window if it has none yet.
            foreach (int buttonDownThenUp in new[] { 0x201, 0x202 })
                deliver.Invoke(null, new object[] { button.Handle, Enum.ToObject(message, buttonDownThenUp), (IntPtr)1, (IntPtr)0x50005 });
        }

        private static DockControl Pane(Control parent, string name)
        {
            return (DockControl)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Reads a non-public instance field declared on the owner's runtime type; a wrong name
        /// makes GetField return null and the call fail with NullReferenceException.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Closes the message boxes that open while it runs, as a user would.
        /// </summary>
        internal static Timer CloseMessageBoxes()
        {
            // A WinForms timer, so its ticks run on the UI thread even while a modal loop is open;
            // the caller disposes it to stop it.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The open forms are copied first, because closing one changes the collection; a
                // login form is left open even when it is modal.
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
