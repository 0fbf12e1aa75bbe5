/*
 * Reuses the shared infrastructure workspace-name constants here, adding none.
 */
namespace TeldaFen.Client.WriteMessageStation.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
