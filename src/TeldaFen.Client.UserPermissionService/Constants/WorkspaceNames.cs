/*
 * Empty subclass that inherits the infrastructure workspace name constants without additions.
 */
namespace TeldaFen.Client.UserPermissionService.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
