/*
 * Names the shell's workspaces as string constants equal to their names, so a workspace is
 * registered and looked up under the same string.
 */
namespace TeldaFen.Client.Infrastructure.Interface.Constants
{
    public class WorkspaceNames
    {
        public const string ExplorerWorkspace1 = "ExplorerWorkspace1";
        public const string ExplorerWorkspace2 = "ExplorerWorkspace2";
        public const string FileListWorkspace = "FileListWorkspace";
        public const string FolderTreeWorkspace = "FolderTreeWorkspace";
        public const string SearchWorkspace = "SearchWorkspace";
    }
}
