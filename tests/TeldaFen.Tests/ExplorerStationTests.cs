/*
 * Drives the explorer station of the real client window against the test server, checking folder
 * listing, new folder, copy and paste with an overwrite question, cut and paste into a folder of
 * the same name, name and title-plus-remark search, and restoring from the recycle bin. Each test
 * seeds files straight into the server's data folder, logs on, opens the station through the
 * fixture, then acts through tree nodes, menu items and grid rows as a user would. Modal windows
 * are answered by a Windows Forms timer whose ticks keep firing inside the dialog's own message
 * loop. Each test closes the shell before asserting on disk, so a failing assertion never leaves
 * the window open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Xunit;

namespace TeldaFen.Tests
{
    /// <summary>
    /// Joining the "server" collection gives every test here the one shared ServerFixture and runs
    /// them one after another, as the single per-process proxy session needs.
    /// </summary>
    [Collection("server")]
    public class ExplorerStationTests
    {
        private readonly ServerFixture _server;

        public ExplorerStationTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void SelectingAFolderListsItsFilesAndNewFolderMakesOneThere()
        {
            // Files written under the data folder's Public directory appear in the client as
            // children of the tree's Public node.
            string folder = Path.Combine(_server.DataFolder, "Public", "explorer-docs");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            // Logging on before the station is built means its service calls run in the admin
            // session, and EnableCatalog is already set when its modules load.
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);

            ServerFixture.Select(shell, "Public", "explorer-docs");
            // Controls.Find with searchAllChildren returns every control of that name, so the
            // visible one is taken.
            DataGridView files = (DataGridView)shell.Controls.Find("gridControlFiles", true).First(c => c.Visible);
            // Any cell may hold the name, so the grid's column order does not matter.
            Assert.Contains(files.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "a.txt")));

            ServerFixture.MenuItem(shell, "New Folder").PerformClick();
            // Single also proves exactly one directory was made by the click.
            Assert.Equal("新建文件夹", Path.GetFileName(Directory.GetDirectories(folder).Single()));
            ServerFixture.Close(shell);
        }

        [Fact]
        public void PastingOverAFileOfTheSameNameAsksAndOverwritesWhenTold()
        {
            string from = Path.Combine(_server.DataFolder, "Public", "paste-from");
            string to = Path.Combine(_server.DataFolder, "Public", "paste-to");
            Directory.CreateDirectory(from);
            Directory.CreateDirectory(to);
            File.WriteAllText(Path.Combine(from, "report.txt"), "new");
            File.WriteAllText(Path.Combine(to, "report.txt"), "old");
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);

            ServerFixture.Select(shell, "Public", "paste-from");
            ServerFixture.SelectFile(shell, "report.txt");
            ServerFixture.MenuItem(shell, "Copy").PerformClick();
            ServerFixture.Select(shell, "Public", "paste-to");
            // The question comes up in a modal window while the progress window runs.
            bool asked = false;
            using (Timer user = new Timer())
            {
                user.Interval = 200;
                user.Tick += delegate
                {
                    Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "FileExistOptionForm");
                    // The form can stay in OpenForms until the posted click runs, so the flag
                    // keeps later ticks from answering twice.
                    if (question != null && !asked)
                    {
                        asked = true;
                        ServerFixture.Click(question, "buttonOverwrite");
                    }
                };
                user.Start();
                // This call returns only after the paste and every window it opened have finished.
                ServerFixture.MenuItem(shell, "Paste").PerformClick();
            }
            ServerFixture.Close(shell);

            // Asserted after Close so the shell is shut even when an assertion fails.
            Assert.True(asked);
            Assert.Equal("new", File.ReadAllText(Path.Combine(to, "report.txt")));
        }

        [Fact]
        public void CuttingAFolderIntoOneThatHoldsAFolderOfItsNameMovesItsFilesThere()
        {
            string from = Path.Combine(_server.DataFolder, "Public", "cut-from");
            string to = Path.Combine(_server.DataFolder, "Public", "cut-to");
            // Both sides already hold a "shots" folder, so the paste must merge into the existing
            // one rather than create a second.
            Directory.CreateDirectory(Path.Combine(from, "shots"));
            Directory.CreateDirectory(Path.Combine(to, "shots"));
            File.WriteAllText(Path.Combine(from, "shots", "take1.txt"), "1");
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);

            ServerFixture.Select(shell, "Public", "cut-from");
            // The folder is picked in the file grid by its name cell, as files are.
            ServerFixture.SelectFile(shell, "shots");
            ServerFixture.MenuItem(shell, "Cut").PerformClick();
            ServerFixture.Select(shell, "Public", "cut-to");
            ServerFixture.MenuItem(shell, "Paste").PerformClick();
            ServerFixture.Close(shell);

            Assert.Equal("1", File.ReadAllText(Path.Combine(to, "shots", "take1.txt")));
            // After the cut, the source folder itself is gone, not only its contents.
            Assert.False(Directory.Exists(Path.Combine(from, "shots")));
        }

        [Fact]
        public void ASearchInAServerSectionListsTheFilesWhoseNameMatches()
        {
            string folder = Path.Combine(_server.DataFolder, "Public", "search-here");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "alpha.txt"), "a");
            File.WriteAllText(Path.Combine(folder, "beta.doc"), "b");
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);

            // The tree search matches caption prefixes depth first, so the first node whose
            // caption starts with "Search" is chosen.
            ServerFixture.Select(shell, "Search");
            Control settings = shell.Controls.Find("SearchSettingView", true).First(c => c.Visible);
            settings.Controls.Find("textPath", true)[0].Text = folder;
            // Of the two seeded files only alpha.txt has "alpha" in its name.
            settings.Controls.Find("textPattern", true)[0].Text = "alpha";
            ServerFixture.Press(settings, "btnSearch");
            DataGridView files = (DataGridView)shell.Controls.Find("gridControlFiles", true).First(c => c.Visible);
            // Every cell of every row is flattened to a string; Convert.ToString gives an empty
            // string for a null value.
            string[] shown = files.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToArray();
            ServerFixture.Close(shell);

            Assert.Contains("alpha.txt", shown);
            Assert.DoesNotContain("beta.doc", shown);
        }

        [Fact]
        public void ASearchByTitleAndRemarkInTwoFoldersFindsTheFilesMatchingBoth()
        {
            string folder = Path.Combine(_server.DataFolder, "Public", "search-titles");
            string second = Path.Combine(_server.DataFolder, "Public", "search-titles2");
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(second);
            File.WriteAllText(Path.Combine(folder, "harbour.mpg"), "h");
            File.WriteAllText(Path.Combine(folder, "other.mpg"), "o");
            File.WriteAllText(Path.Combine(second, "quay.mpg"), "q");
            File.WriteAllText(Path.Combine(second, "pier.mpg"), "p");
            _server.LogOnAs("admin", "admin");
            // Turns on the second extended info, whose title the properties dialog edits, before
            // the station's modules load.
            ServerFixture.SetAppSetting("EnableExtInfo2", "true");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);

            ServerFixture.Select(shell, "Public", "search-titles");
            DataGridView files = (DataGridView)shell.Controls.Find("gridControlFiles", true).First(c => c.Visible);
            files.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "harbour.mpg"))).Selected = true;
            // In the modal properties dialog the extended-info page is chosen, then a title typed
            // on it and OK pressed.
            bool typed = false;
            using (Timer user = new Timer())
            {
                user.Interval = 200;
                user.Tick += delegate
                {
                    // The dialog is recognised by holding a textEditTitle control, not by its form
                    // name.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Find("textEditTitle", true).Length > 0);
                    if (dialog == null || typed)
                        return;
                    TabControl tabs = (TabControl)dialog.Controls.Find("tabControlMain", true)[0];
                    Control title = dialog.Controls.Find("textEditTitle", true)[0];
                    // Two ticks are needed: the first switches to the page holding the title box,
                    // the next, 200 ms later, types the title and presses OK.
                    if (!tabs.SelectedTab.Contains(title))
                        tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Contains(title));
                    else
                    {
                        typed = true;
                        title.Text = "Harbour's evening";
                        ServerFixture.Click(dialog, "buttonOK");
                    }
                };
                user.Start();
                ((ContextMenuStrip)files.ContextMenuStrip).Items["propertyToolStripMenuItem"].PerformClick();
            }
            // No client screen writes the first extended info's remark: the service sets it.
            IFileManageService fileMng = root.Services.Get<IFileManageService>();
            // Remark and title objects are built by this service and saved through the file
            // service, in the same session as the window.
            IDataStructProvideService data = root.Services.Get<IDataStructProvideService>();
            // Remarks go to harbour.mpg and quay.mpg; with the titles this gives harbour (title
            // from the dialog plus remark) and quay (title plus remark) matching both, pier (title
            // only) and other (neither) matching one or none.
            foreach (string file in new[] { Path.Combine(folder, "harbour.mpg"), Path.Combine(second, "quay.mpg") })
            {
                IFileExtInfo remark = data.CreateFileExtInfo(file);
                remark.Info = "remark one";
                fileMng.SetFileExtInfo(remark);
            }
            foreach (string file in new[] { Path.Combine(second, "quay.mpg"), Path.Combine(second, "pier.mpg") })
            {
                IFileExtInfo2 title = data.CreateFileExtInfo2(file);
                title.Title = "Harbour's morning";
                fileMng.SetFileExtInfo2(title);
            }

            ServerFixture.Select(shell, "Search");
            Control settings = shell.Controls.Find("SearchSettingView", true).First(c => c.Visible);
            // Several search paths are joined with a semicolon.
            settings.Controls.Find("textPath", true)[0].Text = folder + ";" + second;
            // Typed in lower case while the stored titles begin "Harbour's", so the match must
            // ignore case for the asserts to hold.
            settings.Controls.Find("textTitle", true)[0].Text = "harbour's";
            settings.Controls.Find("textRemarks", true)[0].Text = "remark";
            ServerFixture.Press(settings, "btnSearch");
            // Looked up again because after the search the visible grid may be another control
            // than the one found before.
            files = (DataGridView)shell.Controls.Find("gridControlFiles", true).First(c => c.Visible);
            string[] shown = files.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToArray();
            ServerFixture.Close(shell);

            Assert.True(typed);
            Assert.Contains("harbour.mpg", shown);
            Assert.Contains("quay.mpg", shown);
            Assert.DoesNotContain("other.mpg", shown);
            Assert.DoesNotContain("pier.mpg", shown);
        }

        [Fact]
        public void TheRecycleBinListsWhatTheServerRecycledAndRestoresIt()
        {
            string file = Path.Combine(_server.DataFolder, "Public", "recycled.txt");
            File.WriteAllText(file, "r");
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);
            // A raw web service proxy deletes the file outside the client's screens: pointed at
            // the test server, carrying the session token as its user agent.
            TeldaFen.Client.WebServiceProxyModule.FileMngWS.FileManageService web = new TeldaFen.Client.WebServiceProxyModule.FileMngWS.FileManageService();
            ConfigProvideService.Instance.SetUrlHostname(web);
            web.UserAgent = TokenHolder.Token;
            // The local path is turned into the server's form of it before the call.
            web.DeleteFile(ConfigProvideService.Instance.ToServerPath(file), true);
            Assert.False(File.Exists(file));

            // The recycle bin appears in the tree as a node below Public.
            ServerFixture.Select(shell, "Public", "Recycle Bin");
            ListView recycled = (ListView)shell.Controls.Find("listView1", true).First(c => c.Visible);
            recycled.Items.Cast<ListViewItem>().Single(i => i.Text == "recycled.txt").Selected = true;
            ((ContextMenuStrip)recycled.ContextMenuStrip).Items["restoreToolStripMenuItem"].PerformClick();
            // Restoring puts the file back at its original path and drops it from the listed
            // items.
            Assert.True(File.Exists(file));
            Assert.DoesNotContain(recycled.Items.Cast<ListViewItem>(), i => i.Text == "recycled.txt");
            ServerFixture.Close(shell);
        }
    }
}
