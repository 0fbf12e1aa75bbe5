/*
 * Inherits the shared workspace name constants and adds none of its own.
 */
namespace TeldaFen.Client.LogStation.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {

    }
}
