/*
 * Empty subclass that inherits the infrastructure UI extension site name constants.
 */
namespace TeldaFen.Client.UserPermissionService.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
