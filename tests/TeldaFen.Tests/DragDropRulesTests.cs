/*
 * Checks the drop and clipboard rules of the copy/move service on real folders. A root item is
 * built with the proxy, library, file-system and UI modules. A source folder with a child folder
 * and one file is made in the public section beside a target, and each drop case is asked about
 * the same dragged list. The public section is the computer's first child and the private section
 * its last, so a drop between them crosses sections.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client;
using TeldaFen.Client.Infrastructure.Interface;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class DragDropRulesTests
    {
        private readonly ServerFixture _server;

        public DragDropRulesTests(ServerFixture server)
        {
            _server = server;
        }

        private class NoShell : IShellProvider
        {
            public IWin32Window ShellWindow { get { return null; } }
        }

        [Fact]
        public void MoveWithinARootCopyAcrossAndNeverIntoItself()
        {
            _server.LogOnAs("admin", "admin");
            WorkItem root = ServerFixture.CreateRootWorkItem("TeldaFen.Client.WebServiceProxyModule",
                "TeldaFen.Client.Infrastructure.Library", "TeldaFen.Client.FileSystemServiceModule", "TeldaFen.Client.UIServiceModule");
            // Gives the root an IShellProvider with no form, its window null, before the file and
            // copy/move services are fetched.
            root.Services.Add<IShellProvider>(new NoShell());
            IFileSystemService files = root.Services.Get<IFileSystemService>();
            IFileCopyMoveRunnerInteractiveService rules = root.Services.Get<IFileCopyMoveRunnerInteractiveService>();
            IFolder computer = files.CreateMyComputer(true, true);
            IFolder publicSection = computer.GetSubFolders().First();
            IFolder privateSection = computer.GetSubFolders().Last();

            IFolder source = files.CreateFolder(publicSection, "src");
            IFolder inner = files.CreateFolder(source, "inner");
            IFolder target = files.CreateFolder(publicSection, "dst");
            File.WriteAllText(Path.Combine(source.FullPath, "a.txt"), "a");
            IFile file = files.GenerateFile(source, Path.Combine(source.FullPath, "a.txt"));
            List<IBasicFile> dragged = new List<IBasicFile> { file };

            // Within one section a plain drop moves, and the fourth argument set turns it into a
            // copy. Across sections a plain drop copies, and the third argument set makes it a
            // move.
            Assert.Equal(DragDropEffects.Move, rules.GetDragDropEffect(dragged, target, false, false));
            Assert.Equal(DragDropEffects.Copy, rules.GetDragDropEffect(dragged, privateSection, false, false));
            Assert.Equal(DragDropEffects.Move, rules.GetDragDropEffect(dragged, privateSection, true, false));
            Assert.Equal(DragDropEffects.Copy, rules.GetDragDropEffect(dragged, target, false, true));
            // Dropping onto the file's own folder, or a folder onto its own child, gives no
            // effect. A section folder can't be cut or copied, while a plain file can.
            Assert.Equal(DragDropEffects.None, rules.GetDragDropEffect(dragged, source, false, false));
            Assert.Equal(DragDropEffects.None, rules.GetDragDropEffect(new List<IBasicFile> { source }, inner, false, false));
            Assert.False(rules.CanCutOrCopy(new List<IBasicFile> { publicSection }));
            Assert.True(rules.CanCutOrCopy(dragged));
        }
    }
}
