/*
 * Exposes the shared workspace name constants in this module's namespace by inheriting them
 * unchanged.
 */
namespace TeldaFen.Client.BackupStation.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
