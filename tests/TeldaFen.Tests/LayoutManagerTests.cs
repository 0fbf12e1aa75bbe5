/*
 * Checks that named layouts go through the state store. A root with a file-backed persistence
 * service in a fresh temp folder gets layouts added, updated and deleted, and is saved. A second
 * root on the same folder then loads them back.
 */
using System.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using TeldaFen.Client.Infrastructure.Interface.ValneVikServiceDef;
using Xunit;

namespace TeldaFen.Tests
{
    public class LayoutManagerTests
    {
        [Fact]
        public void NamedLayoutsOutliveARestart()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            WorkItem before = Root(folder);
            ILayOutManagerService layouts = before.Services.Get<ILayOutManagerService>();
            layouts.Add("work", "<a/>");
            layouts.Add("review", "<b/>");
            layouts.Update("work", "<c/>");
            layouts.Delete("review");
            before.Save();

            WorkItem after = Root(folder);
            after.Load();
            ILayOutManagerService restored = after.Services.Get<ILayOutManagerService>();
            // Only "work" survives, holding its updated text; a deleted name reads as an empty
            // string.
            Assert.Equal(new[] { "work" }, restored.GetAllLayouts().Select(l => l.Name).ToArray());
            Assert.Equal("<c/>", restored.GetLayOutById("work"));
            Assert.Equal(string.Empty, restored.GetLayOutById("review"));
            Directory.Delete(folder, true);
        }

        private static WorkItem Root(string stateFolder)
        {
            // Both roots get the same ID and folder, so the second one loads what the first one
            // saved.
            WorkItem root = new WorkItem();
            root.ID = "RootWorkItem";
            root.Services.Add<IStatePersistenceService>(new FileStatePersistenceService(stateFolder));
            new ModuleLoaderService().Load(root, new ModuleInfo("TeldaFen.Client.dll", "TeldaFen.Client.LayoutManagerService"));
            return root;
        }
    }
}
