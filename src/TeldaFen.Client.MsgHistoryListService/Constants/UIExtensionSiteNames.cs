/*
 * Makes the base UI-extension-site-name members reachable through this namespace by inheriting
 * them, adding none.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MsgHistoryListService.Constants
{
    public class UIExtensionSiteNames : global::TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
