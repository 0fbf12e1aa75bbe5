/*
 * Exposes the shared workspace names under this module's namespace through inheritance.
 */
namespace TeldaFen.Client.ExplorerStation.Constants
{
    public class WorkspaceNames : Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
