/*
 * Part-level subclass of the shared workspace name constants, adding no members.
 */
namespace TeldaFen.Client.FolderTreePart.Constants {
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames {

    }
}
