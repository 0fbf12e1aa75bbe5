/*
 * Inherits every shared workspace name constant and adds none.
 */
namespace TeldaFen.Client.LayoutManagerService.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
