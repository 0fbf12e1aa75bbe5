/*
 * Empty subclass that inherits the infrastructure command name constants unchanged.
 */
namespace TeldaFen.Client.UserPermissionService.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
