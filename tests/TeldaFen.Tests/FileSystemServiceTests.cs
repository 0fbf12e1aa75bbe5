/*
 * Logs on as admin and loads the proxy, library and file-system modules. It then checks the
 * computer folder and the file-system service's path rules against the server's data folder on
 * disk.
 */
using System.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client;
using TeldaFen;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class FileSystemServiceTests
    {
        private readonly ServerFixture _server;

        public FileSystemServiceTests(ServerFixture server)
        {
            _server = server;
        }

        private WorkItem LogOnAdmin()
        {
            _server.LogOnAs("admin", "admin");
            return ServerFixture.CreateRootWorkItem("TeldaFen.Client.WebServiceProxyModule",
                "TeldaFen.Client.Infrastructure.Library", "TeldaFen.Client.FileSystemServiceModule");
        }

        [Fact]
        public void SectionsOfTheComputerAndTheirPathRules()
        {
            WorkItem root = LogOnAdmin();
            IFileSystemService files = root.Services.Get<IFileSystemService>();
            IFilePermissionService roots = root.Services.Get<IFilePermissionService>();
            string publicRoot = roots.GetPublicRootPath();
            Assert.Equal(_server.DataFolder + "/Public", publicRoot);

            IFolder computer = files.CreateMyComputer(true, true);
            // The computer's children come in the order public, exchange, private, and the public
            // section's first child is its recycle bin.
            Assert.Equal(new[] { FolderType.PublicSection, FolderType.ExchangeSection, FolderType.PrivateSection },
                computer.GetSubFolders().Select(f => f.Type).ToArray());
            IFolder publicSection = computer.GetSubFolders().First();
            Assert.Equal(FolderType.RecycleBin, publicSection.GetSubFolders().First().Type);

            IFolder created = files.CreateFolder(publicSection, "docs");
            Assert.True(Directory.Exists(Path.Combine(publicRoot, "docs")));
            IFolder privateSection = computer.GetSubFolders().ElementAt(2);
            // Creating a second folder of the same name in a section is refused with
            // FileAlreadyExistException.
            files.CreateFolder(privateSection, "x");
            Assert.Throws<FileAlreadyExistException>(() => files.CreateFolder(privateSection, "x"));
            Assert.True(files.IsPublicSectionItem(created.FullPath));
            Assert.False(files.IsExchangeSectionItem(created.FullPath));
            // The private root is upper-cased here, so the section test has to match the path
            // without regard to case.
            Assert.True(files.IsPrivateSectionItem(roots.GetPrivateRootPath(1).ToUpper() + "/a.txt"));
            Assert.Equal(publicRoot, files.GetPathRoot(created.FullPath + "/a.txt"));
            // A name holding a slash can't be given by renaming, and a section folder itself can't
            // be deleted; both raise InvalidOperationException.
            Assert.Throws<System.InvalidOperationException>(() => files.Rename(created, "a/b"));
            Assert.Throws<System.InvalidOperationException>(() => files.Delete(publicSection));

            IPathTranslateService display = root.Services.Get<IPathTranslateService>();
            // The display path shows the section's name where the public root was.
            Assert.Equal(SectionNames.PUBLIC + "/docs", display.ToDisplayPath(created.FullPath));
        }
    }
}
