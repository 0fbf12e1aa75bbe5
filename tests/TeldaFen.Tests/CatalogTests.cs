/*
 * Drives three client stations against the shared server fixture and checks what each one stored
 * through the service proxies in ProxyGroup.Inst. In the first and last tests, text boxes are
 * filled and buttons pressed directly on the shell. Modal dialogs are handled by a WinForms Timer
 * that ticks every 200 ms while PerformClick is blocked in the dialog's own message loop; the
 * timer is disposed once that call returns. Each test logs on as admin first, and two tests create
 * their files under the fixture's Public data folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class CatalogTests
    {
        /// <summary>
        /// Template XML with one optional, non-repeatable String item named Title; the search test
        /// fills that item through an Attribute of the same name.
        /// </summary>
        private const string OneItemTemp = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<TemplateData>\n<ItemBlock>\n"
            + "\t<Item Name=\"Title\" AlterName=\"\" NotNull=\"False\" Repeatable=\"False\" Type=\"String\"/>\n</ItemBlock>\n</TemplateData>";

        private readonly ServerFixture _server;

        public CatalogTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void ATemplateMadeInTheTemplateStationIsSavedOnTheServer()
        {
            _server.LogOnAs("admin", "admin");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.CatalogTempStation", "CatalogTempStation", out root);

            // Several controls may share this name, so the visible one is taken.
            Control list = shell.Controls.Find("ControlView", true).First(c => c.Visible);
            Control rows = shell.Controls.Find("ContentView", true).First(c => c.Visible);
            list.Controls.Find("textName", true)[0].Text = "Tape log";
            // The list's textName is set before buttonAdd, and each row's name before
            // buttonAddRow.
            ServerFixture.Press(list, "buttonAdd");
            rows.Controls.Find("textName", true)[0].Text = "Reel";
            ServerFixture.Press(rows, "buttonAddRow");
            rows.Controls.Find("textName", true)[0].Text = "Tape & box";
            ServerFixture.Press(rows, "buttonAddRow");
            ServerFixture.Press(list, "buttonSave");
            ServerFixture.Close(shell);

            ICatalogTemp saved = ProxyGroup.Inst.CatalogSvc.GetCatalogTemps().Single(t => t.Name == "Tape log");
            Assert.Contains("<Item Name=\"Reel\"", saved.Content);
            // A name with an ampersand is escaped, so the template still parses.
            Assert.Equal(new[] { "Tape & box", "Reel" }, XDocument.Parse(saved.Content).Descendants("Item").Select(i => (string)i.Attribute("Name")));
        }

        [Fact]
        public void ACatalogMadeInTheDialogOfAFileIsStored()
        {
            _server.LogOnAs("admin", "admin");
            // Removing every template makes the first opening of the dialog show no template,
            // which the emptyTemps check depends on.
            foreach (ICatalogTemp old in ProxyGroup.Inst.CatalogSvc.GetCatalogTemps().ToList())
                ProxyGroup.Inst.CatalogSvc.DeleteCatalogTemp(old.Id);
            string folder = Path.Combine(_server.DataFolder, "Public", "catalog-clips");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "clip.txt");
            File.WriteAllText(file, "c");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.ExplorerStation", "ExplorerStation1", out root);
            ServerFixture.Select(shell, "Public", "catalog-clips");
            DataGridView files = ServerFixture.SelectFile(shell, "clip.txt");

            // Before any template exists the dialog opens with an empty template box and 关闭
            // closes it; a dialog still open after ten seconds is closed and fails the test.
            string emptyTemps = null;
            // Counts only ticks that still find the dialog after its template box was read; 50
            // ticks at 200 ms is the ten-second limit that the later ticks < 50 assertion checks.
            int ticks = 0;
            Timer closer = new Timer();
            closer.Interval = 200;
            closer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Find("buttonCreate", true).Length > 0);
                // Once the template box is read, emptyTemps is no longer null, so later ticks fall
                // through to the timeout branch.
                if (dialog != null && emptyTemps == null)
                {
                    emptyTemps = dialog.Controls.Find("comboBoxEditTemps", true)[0].Text;
                    ServerFixture.Click(dialog, "buttonOK");
                }
                else if (dialog != null && ++ticks == 50)
                    dialog.Close();
            };
            closer.Start();
            ((ContextMenuStrip)files.ContextMenuStrip).Items["catalogToolStripMenuItem"].PerformClick();
            closer.Dispose();
            // Added after the first opening, so the second opening can offer it in the template
            // box.
            ProxyGroup.Inst.CatalogSvc.AddCatalogTemp("Clip sheet", OneItemTemp);

            // The catalog dialog is modal: a timer picks the template, creates a record and deletes it
            // with the focus on its button, creates the record again, types its title, applies it and
            // closes, each click posted so the dialog runs it outside the tick.
            int step = 0;
            Timer user = new Timer();
            user.Interval = 200;
            user.Tick += delegate
            {
                // The catalog dialog is recognised by having a buttonCreate control, not by its
                // type.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Find("buttonCreate", true).Length > 0);
                if (dialog == null)
                    return;
                Control[] grids = dialog.Controls.Find("gridControlCatalog", true);
                // Each branch advances step before it clicks, so a tick that comes before the
                // posted click has run does not repeat the action.
                if (step == 0)
                {
                    step = 1;
                    ComboBox temps = (ComboBox)dialog.Controls.Find("comboBoxEditTemps", true)[0];
                    temps.SelectedIndex = temps.Items.IndexOf("Clip sheet");
                    ServerFixture.Click(dialog, "buttonCreate");
                }
                else if (step == 1 && grids.Length > 0)
                {
                    step = 2;
                    dialog.Controls.Find("buttonDelete", true)[0].Focus();
                    ServerFixture.Click(dialog, "buttonDelete");
                }
                else if (step == 2 && grids.Length == 0)
                {
                    step = 3;
                    ServerFixture.Click(dialog, "buttonCreate");
                }
                else if (step == 3 && grids.Length > 0)
                {
                    step = 4;
                    DataGridView grid = (DataGridView)grids[0];
                    // The first row's Content cell is edited through its editing control, and
                    // EndEdit commits the value before buttonApply is clicked.
                    grid.CurrentCell = grid.Rows[0].Cells["Content"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "Harbour at dusk";
                    grid.EndEdit();
                    ServerFixture.Click(dialog, "buttonApply");
                }
                else if (step == 4)
                {
                    step = 5;
                    ServerFixture.Click(dialog, "buttonOK");
                }
            };
            user.Start();
            ((ContextMenuStrip)files.ContextMenuStrip).Items["catalogToolStripMenuItem"].PerformClick();
            user.Dispose();
            ServerFixture.Close(shell);

            Assert.Equal("", emptyTemps);
            Assert.True(ticks < 50);
            // Checks both that the file is marked as catalogued and that its stored catalog XML
            // holds the typed title.
            Assert.True(ProxyGroup.Inst.CatalogSvc.IsHaveCatalog(file));
            ICatalog stored = ProxyGroup.Inst.CatalogSvc.GetCatalogsByServerFilePath(null, file).Single();
            Assert.Contains("Harbour at dusk", stored.Catalog);
        }

        [Fact]
        public void AKeywordSearchInTheCatalogStationListsOnlyTheMatchingFile()
        {
            _server.LogOnAs("admin", "admin");
            ICatalogTemp temp = ProxyGroup.Inst.CatalogSvc.AddCatalogTemp("Search sheet", OneItemTemp);
            string folder = Path.Combine(_server.DataFolder, "Public", "catalog-search");
            Directory.CreateDirectory(folder);
            // Two files, each with a catalog under the same template; only one title matches the
            // keyword typed later.
            foreach (string[] fileAndTitle in new[] { new[] { "lighthouse.txt", "Beacon" }, new[] { "mill.txt", "Windmill" } })
            {
                string file = Path.Combine(folder, fileAndTitle[0]);
                File.WriteAllText(file, "x");
                ProxyGroup.Inst.CatalogSvc.AddLocalCatalog(temp.Id, file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CatalogData>\n"
                    + "\t<Attribute Name=\"Title\" Type=\"String\" NotNull=\"False\" Repeatable=\"False\">" + fileAndTitle[1] + "</Attribute>\n</CatalogData>");
            }
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.CatalogStation", "CatalogStation", out root);

            Control search = shell.Controls.Find("CatalogSearchView", true).First(c => c.Visible);
            // Lower case while the stored title is Beacon, so the test expects the search to
            // ignore case.
            search.Controls.Find("textKeyword1", true)[0].Text = "beacon";
            ServerFixture.Press(search, "buttonSearch");
            DataGridView files = (DataGridView)shell.Controls.Find("gridControlFiles", true).First(c => c.Visible);
            // Every cell of every row is flattened to text, so the file name is found whichever
            // column shows it.
            string[] shown = files.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToArray();
            ServerFixture.Close(shell);

            Assert.Contains("lighthouse.txt", shown);
            // mill.txt has the title Windmill, which does not contain the keyword, so it must not
            // be listed.
            Assert.DoesNotContain("mill.txt", shown);
        }
    }
}
