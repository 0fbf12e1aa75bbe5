using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.FileSelectedPart;
using TeldaFen.Client.FolderTreePart;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client.UIServiceModule;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class BackupBriefcaseTests
    {
        private readonly ServerFixture _server;

        public BackupBriefcaseTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void ABackupJobMadeInTheStationCopiesTheFilesPickedToTheMountedDevice()
        {
            string folder = Path.Combine(_server.DataFolder, "Public", "backup-src");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "one.txt"), "1");
            File.WriteAllText(Path.Combine(folder, "two.txt"), "22");
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.BackupStation", "BackupStation", out root);

            // Mount the device in its dialog; the message box that reports the mount is closed.
            using (Steps(() => With<MountBackupDeviceForm>(f =>
                    {
                        f.RemoteIP = "127.0.0.1";
                        f.SerialNumber = "SN-1";
                        f.RemotePath = "station-device";
                        f.LocalPath = "/mnt/backup";
                        ServerFixture.Click(f, "buttonMount");
                    }),
                    () => With<Form>(f => f.GetType().Name == "MessageBoxForm", f => f.BeginInvoke((MethodInvoker)f.Close))))
                ServerFixture.Press(shell, "btnMount");
            Assert.True(Find<Button>(shell, "btnRestore").Enabled);

            // A new job whose sources are the two files picked in one opening of the file picker:
            // the user clicks the sub-folder in its tree (the hand moving by 3 pixels before the
            // button comes up), a file in the list, then the other with Ctrl held. The steps wait
            // 30 s at most in all; then OK is pressed with whatever is picked.
            ServerFixture.Press(shell, "btnNewBackup");
            Find<Control>(shell, "edBackupTitle").Text = "Backup station job";
            int waits = 0;
            Func<Form, bool> picker = f => Part<FileSelectedView>(f) != null;
            Func<Form, DataGridView> list = f => Find<DataGridView>(f, "gridControlFiles");
            Func<Form, TreeView> tree = f => Find<TreeView>(f, "treeView1");
            Func<Form, int, System.Drawing.Rectangle> node = (f, shake) =>
            {
                System.Drawing.Rectangle bounds = Nodes(tree(f).Nodes).Single(n => n.Text == "backup-src").Bounds;
                bounds.Offset(shake, 0);
                return bounds;
            };
            using (Steps(() => With<Form>(picker, f => Mouse(tree(f), node(f, 0), true, false)),
                    () => With<Form>(picker, f => Mouse(tree(f), node(f, 3), false, true)),
                    () => With<Form>(f => picker(f) && (Cell(list(f), "one.txt") != null || ++waits > 150), f => ClickFile(list(f), "one.txt")),
                    () => With<Form>(f => picker(f) && (Picked(list(f)).SequenceEqual(new[] { "one.txt" }) || ++waits > 150), f =>
                    {
                        Ctrl(true);
                        ClickFile(list(f), "two.txt");
                    }),
                    () => With<Form>(f => picker(f) && (Picked(list(f)).Count() == 2 || ++waits > 150), f =>
                    {
                        Ctrl(false);
                        ServerFixture.Click(f, "btnOK");
                    })))
                ServerFixture.Press(shell, "btnAddSrcFiles");
            ServerFixture.Press(shell, "btnAddToJob");
            IBackupParam job = ProxyGroup.Inst.BackupSvc.GetBackupJobs().Single(j => j.Title == "Backup station job");
            Assert.Equal(new[] { "one.txt", "two.txt" }.Select(n => ConfigProvideService.Instance.ToServerPath(Path.Combine(folder, n))),
                Enumerable.Range(0, job.SourceFileCount).Select(job.GetSourceFile).OrderBy(p => p));

            // Run it by hand: the progress dialog closes by itself once the copy is over (one still
            // open after 30 s is closed here, and the test fails).
            DataGridView jobs = Find<DataGridView>(shell, "grdJobs");
            DataGridViewRow row = jobs.Rows.Cast<DataGridViewRow>().Single(r => ((TeldaFen.Client.BackupStation.BackupJobRow)r.DataBoundItem).BackupParam.Id == job.Id);
            jobs.CurrentCell = row.Cells[0];
            row.Selected = true;
            int ticks = 0;
            bool stuck = false;
            using (Steps(() => With<BackupProcessForm>(f => ++ticks > 150, f => { stuck = true; f.Close(); })))
                ServerFixture.Press(shell, "btnBackupNow");
            ServerFixture.Close(shell);

            Assert.False(stuck, "the progress dialog was still open after 30 s");
            string device = Path.Combine(_server.DataFolder, "Backup", "station-device");
            Assert.Equal("1", File.ReadAllText(Directory.GetFiles(device, "one.txt", SearchOption.AllDirectories).Single()));
            Assert.Equal("22", File.ReadAllText(Directory.GetFiles(device, "two.txt", SearchOption.AllDirectories).Single()));
            Assert.Equal(BackupRunState.Success, ProxyGroup.Inst.BackupSvc.GetBackupJobs().Single(j => j.Id == job.Id).LastRunState);
        }

        [Fact]
        public void ACategoryAddedInTheBriefcaseIsStoredAndListsTheFilesPutInIt()
        {
            string file = Path.Combine(_server.DataFolder, "Public", "brief.txt");
            File.WriteAllText(file, "b");
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.BriefcaseStation", "BriefcaseStation", out root);
            TreeView categories = Find<TreeView>(shell, "treeView1");
            categories.SelectedNode = categories.Nodes[0];

            using (Steps(() => With<GeneralNameForm>(f =>
                    {
                        Find<Control>(f, "textContent").Text = "Station contracts";
                        ServerFixture.Click(f, "buttonOK");
                    })))
                categories.ContextMenuStrip.Items["addToolStripMenuItem"].PerformClick();
            IBriefcaseCategory category = ProxyGroup.Inst.BriefcaseSvc.GetBriefcaseCategories().Single(c => c.Name == "Station contracts");

            ProxyGroup.Inst.BriefcaseSvc.AddBriefcaseFile(category.Id, file);
            categories.SelectedNode = categories.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Station contracts");
            Application.DoEvents();
            DataGridView files = Find<DataGridView>(shell, "gridControlFiles");
            Assert.Contains(files.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "brief.txt")));
            ServerFixture.Close(shell);
        }

        [Fact]
        public void AQuotaSetInAFoldersPropertiesIsSavedOnTheServer()
        {
            string folder = Path.Combine(_server.DataFolder, "Public", "quota-docs");
            Directory.CreateDirectory(folder);
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);
            FolderTreeView tree = Part<FolderTreeView>(shell);
            ServerFixture.Select(tree, "Public", "quota-docs");

            // The tree's menu (which the tree shows itself on a right click) opens the dialog: the
            // quota page is chosen, the limit ticked and set to 50 MB, and OK pressed.
            using (Steps(() => With<Form>(f => Part<TeldaFen.Client.FilePropertyPart.FolderQuotaView>(f) != null, f =>
                    {
                        TabControl tabs = Find<TabControl>(f, "tabControlMain");
                        tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => Part<TeldaFen.Client.FilePropertyPart.FolderQuotaView>(p) != null);
                    }),
                    () => With<Form>(f => Part<TeldaFen.Client.FilePropertyPart.FolderQuotaView>(f) != null, f =>
                    {
                        Find<CheckBox>(f, "checkEditLimit").Checked = true;
                        Find<Control>(f, "textEditQuota").Text = "50";
                        ServerFixture.Click(f, "buttonOK");
                    })))
                ((ContextMenuStrip)typeof(FolderTreeView).GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree))
                    .Items["showPropToolStripMenuItem"].PerformClick();
            ServerFixture.Close(shell);

            Assert.Equal(50L * 1024 * 1024, ProxyGroup.Inst.FilePmsSvc.GetFolderDiskQuota(folder).Quota);
        }

        [Fact]
        public void AFilesPropertiesShowWhenItWasLastRead()
        {
            string file = Path.Combine(_server.DataFolder, "Public", "times-docs", "clip.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "clip");
            File.SetLastWriteTime(file, new DateTime(2021, 3, 4, 5, 6, 7));
            File.SetLastAccessTime(file, new DateTime(2020, 1, 2, 3, 4, 5));
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);
            ServerFixture.Select(shell, "Public", "times-docs");
            DataGridView files = ServerFixture.SelectFile(shell, "clip.txt");

            // The file list's menu opens the dialog; its general page is read, then it is cancelled.
            string shown = null;
            using (Steps(() => With<Form>(f => Part<TeldaFen.Client.FilePropertyPart.FilePropView>(f) != null, f =>
                    {
                        shown = Find<Control>(f, "labelAccessTime").Text;
                        ServerFixture.Click(f, "buttonCancel");
                    })))
                ((ContextMenuStrip)files.ContextMenuStrip).Items["propertyToolStripMenuItem"].PerformClick();
            ServerFixture.Close(shell);

            Assert.Equal(File.GetLastAccessTime(file).ToString("yyyy年M月d日, HH:mm:ss"), shown);
        }

        /// <summary>
        /// Does the user's part in modal windows: every 200 ms the current step runs, and the next
        /// one waits until it reports that it acted.
        /// </summary>
        private static Timer Steps(params Func<bool>[] steps)
        {
            int step = 0;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                if (step < steps.Length && steps[step]())
                    step++;
            };
            timer.Start();
            return timer;
        }

        private static bool With<T>(Action<T> act) where T : Form
        {
            return With<T>(f => true, act);
        }

        /// <summary>
        /// Acts on the first open window of that kind, if there is one.
        /// </summary>
        private static bool With<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(match);
            if (form == null)
                return false;
            act(form);
            return true;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, IntPtr delay);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, IntPtr delay);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool press, IntPtr delay);

        /// <summary>
        /// Moves the pointer to the middle of an area of the control, then presses and or releases
        /// the left button there, through the X server as a user's mouse does.
        /// </summary>
        private static void Mouse(Control control, System.Drawing.Rectangle area, bool press, bool release)
        {
            System.Drawing.Point point = control.PointToScreen(new System.Drawing.Point(area.X + area.Width / 2, area.Y + area.Height / 2));
            IntPtr display = XOpenDisplay(null);
            XTestFakeMotionEvent(display, -1, point.X, point.Y, IntPtr.Zero);
            if (press)
                XTestFakeButtonEvent(display, 1, true, IntPtr.Zero);
            if (release)
                XTestFakeButtonEvent(display, 1, false, IntPtr.Zero);
            XCloseDisplay(display);
        }

        /// <summary>
        /// Holds down or lets go of Ctrl through the X server. Mono reads the key's state as the
        /// event comes in, so a click made with Ctrl held must come in before Ctrl is let go.
        /// </summary>
        private static void Ctrl(bool down)
        {
            IntPtr display = XOpenDisplay(null);
            XTestFakeKeyEvent(display, XKeysymToKeycode(display, (IntPtr)0xffe3), down, IntPtr.Zero);
            XCloseDisplay(display);
        }

        /// <summary>
        /// The name cell of the file in the list, or null while the list does not show it.
        /// </summary>
        private static DataGridViewCell Cell(DataGridView list, string name)
        {
            return list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"]).FirstOrDefault(c => Equals(c.Value, name));
        }

        private static void ClickFile(DataGridView list, string name)
        {
            DataGridViewCell cell = Cell(list, name);
            if (cell != null)
                Mouse(list, list.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false), true, true);
        }

        private static IEnumerable<string> Picked(DataGridView list)
        {
            return list.SelectedRows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value).OrderBy(n => n);
        }

        internal static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static T Part<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                T found = control as T ?? Part<T>(control);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
