/*
 * Reuses the infrastructure's extension site names under this module's namespace, adding none.
 */
namespace TeldaFen.Client.AccountManageStation.Constants
{
    public class UIExtensionSiteNames : Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
