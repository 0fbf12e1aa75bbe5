using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Practices.CompositeUI;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using TD.SandDock;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface.Services;
using Xunit;

namespace TeldaFen.Tests
{
    /// <summary>
    /// Runs the server stand-in on a free port with a data folder of its own, and points the
    /// client at it. The proxies keep one session per process, so the tests that use it run one
    /// after another.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process _server;

        public ServerFixture()
        {
            Share = "tf-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ProcessStartInfo start = new ProcessStartInfo("mono", "TeldaFenServer.exe /port=0 /share=" + Share);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            _server = Process.Start(start);
            string line;
            while ((line = _server.StandardOutput.ReadLine()) != null)
            {
                Match listening = Regex.Match(line, @"listening on http://127\.0\.0\.1:(\d+)/");
                if (listening.Success)
                {
                    ConfigProvideService.Instance.ServerAddress = "127.0.0.1:" + listening.Groups[1].Value;
                    break;
                }
            }
            new Thread(delegate () { _server.StandardOutput.ReadToEnd(); }) { IsBackground = true }.Start();
        }

        public string Share { get; private set; }

        /// <summary>
        /// The server's data folder as this machine reaches it.
        /// </summary>
        public string DataFolder
        {
            get { return "/tmp/" + Share; }
        }

        /// <summary>
        /// A root work item joined as the shell joins it: the base services, the declared ones, then the modules
        /// of the given namespaces in order.
        /// </summary>
        public static WorkItem CreateRootWorkItem(params string[] namespaces)
        {
            WorkItem root = new WorkItem();
            CommandAdapterMapService commandAdapters = new CommandAdapterMapService();
            commandAdapters.Register(typeof(ToolStripItem), typeof(ToolStripItemCommandAdapter));
            commandAdapters.Register(typeof(Control), typeof(ControlCommandAdapter));
            root.Services.Add<ICommandAdapterMapService>(commandAdapters);
            UIElementAdapterFactoryCatalog uiAdapters = new UIElementAdapterFactoryCatalog();
            uiAdapters.RegisterFactory(new ToolStripUIAdapterFactory());
            root.Services.Add<IUIElementAdapterFactoryCatalog>(uiAdapters);
            ShellApplication.AddDeclaredServices(root, typeof(ProxyGroup).Assembly);
            foreach (string ns in namespaces)
                new ModuleLoaderService().Load(root, new ModuleInfo("TeldaFen.Client.dll", ns));
            return root;
        }

        /// <summary>
        /// The main window with the services a station uses, one station module loaded, and that
        /// station's pane opened as a user's click does.
        /// </summary>
        public static ShellForm ShowStation(string stationNamespace, string paneName, out WorkItem root)
        {
            root = CreateRootWorkItem("TeldaFen.Client.WebServiceProxyModule",
                "TeldaFen.Client.Infrastructure.Library", "TeldaFen.Client.DefaultUILayoutTheme", "TeldaFen.Client.UILayout",
                "TeldaFen.Client.LayoutManagerService", "TeldaFen.Client.ShellUIExtensionService", "TeldaFen.Client.FileSystemServiceModule",
                "TeldaFen.Client.UIServiceModule", "TeldaFen.Client.UserPermissionService", "TeldaFen.Client.AddMsgAttachmentServiceModule");
            ShellForm shell = root.Items.AddNew<ShellForm>();
            new ModuleLoaderService().Load(root, new ModuleInfo("TeldaFen.Client.dll", "TeldaFen.Client.Infrastructure.Layout"));
            new ModuleLoaderService().Load(root, new ModuleInfo("TeldaFen.Client.dll", stationNamespace));
            shell.Show();
            ((DockControl)shell.Controls.Find(paneName, true)[0]).Open(WindowOpenMethod.OnScreenActivate);
            Application.DoEvents();
            return shell;
        }

        public static void Close(ShellForm shell)
        {
            GlobalInfo.ExitApp = true;
            shell.Close();
            GlobalInfo.ExitApp = false;
        }

        /// <summary>
        /// The item of that text in a top menu of the main window.
        /// </summary>
        public static ToolStripItem MenuItem(Control shell, string text)
        {
            foreach (MenuStrip menu in AllMenus(shell))
                foreach (ToolStripMenuItem top in menu.Items.OfType<ToolStripMenuItem>())
                    foreach (ToolStripItem item in top.DropDownItems)
                        if (item.Text == text)
                            return item;
            return null;
        }

        private static System.Collections.Generic.IEnumerable<MenuStrip> AllMenus(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is MenuStrip)
                    yield return (MenuStrip)control;
                foreach (MenuStrip inner in AllMenus(control))
                    yield return inner;
            }
        }

        /// <summary>
        /// Sets an appSettings value for this test domain. Its config file can't carry them: once
        /// Mono's web services are in use, a secondary AppDomain (xunit's) reads appSettings from
        /// the web configuration, which is empty, so the test writes into that collection.
        /// </summary>
        public static void SetAppSetting(string key, string value)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            settings[key] = value;
        }

        /// <summary>
        /// Selects the explorer's tree node reached by the captions, as a click on it does.
        /// </summary>
        public static void Select(Control shell, params string[] captions)
        {
            TreeList tree = (TreeList)shell.Controls.Find("treeView1", true).First(c => c.Visible);
            TreeListNodes nodes = tree.Nodes;
            TreeListNode node = null;
            foreach (string caption in captions)
            {
                node = Find(nodes, caption);
                nodes = node.Nodes;
            }
            tree.FocusedNode = node;
            Application.DoEvents();
        }

        private static TreeListNode Find(TreeListNodes nodes, string caption)
        {
            foreach (TreeListNode node in nodes)
            {
                if (Convert.ToString(node[0]).StartsWith(caption))
                    return node;
                TreeListNode found = Find(node.Nodes, caption);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Selects the file of that name in the explorer's file list, as a click on it does, and
        /// gives the list.
        /// </summary>
        public static DataGridView SelectFile(Control shell, string name)
        {
            DataGridView files = (DataGridView)shell.Controls.Find("gridControlFiles", true).First(c => c.Visible);
            files.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, name))).Selected = true;
            return files;
        }

        /// <summary>
        /// Clicks the button of that name below the control, as a user does.
        /// </summary>
        public static void Press(Control parent, string button)
        {
            parent.Controls.Find(button, true).OfType<Button>().First().PerformClick();
        }

        /// <summary>
        /// Clicks a button of a modal window from a timer: the click is posted, so a window it
        /// opens runs outside the timer's tick.
        /// </summary>
        public static void Click(Form form, string button)
        {
            form.BeginInvoke((MethodInvoker)((Button)form.Controls.Find(button, true)[0]).PerformClick);
        }

        public ILogOnService LogOnAs(string user, string password)
        {
            ILogOnService logOn = ProxyGroup.Inst.LogOnSvc;
            logOn.LogOn(user, password);
            // As the shell's configuration has it; written once web services are in use (see
            // SetAppSetting).
            SetAppSetting("EnableCatalog", "true");
            return logOn;
        }

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
            Directory.Delete(DataFolder, true);
            DisposeCallTimeouts();
        }

        /// <summary>
        /// Under Mono each SOAP call leaves a Task.Delay timer of its 100 s timeout behind. Thousands
        /// of them keep Mono's timer thread sorting its list as they end, and when the unload of the
        /// test domain aborts it in a sort the run hangs. The calls they time out are over: they are
        /// disposed, and the timer thread, woken, takes them out of its list at once.
        /// </summary>
        private static void DisposeCallTimeouts()
        {
            Type scheduler = typeof(System.Threading.Timer).GetNestedType("Scheduler", BindingFlags.NonPublic);
            FieldInfo instance = scheduler == null ? null : scheduler.GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
            if (instance == null)
                return;
            object timers = instance.GetValue(null);
            FieldInfo callback = typeof(System.Threading.Timer).GetField("callback", BindingFlags.NonPublic | BindingFlags.Instance);
            System.Threading.Timer[] pending;
            lock (timers)
                pending = ((System.Collections.Generic.List<System.Threading.Timer>)scheduler.GetField("list", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(timers)).ToArray();
            foreach (System.Threading.Timer timer in pending)
                if (((Delegate)callback.GetValue(timer)).Method.DeclaringType == typeof(System.Threading.Tasks.Task))
                    timer.Dispose();
            scheduler.GetMethod("WakeupScheduler", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timers, null);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
