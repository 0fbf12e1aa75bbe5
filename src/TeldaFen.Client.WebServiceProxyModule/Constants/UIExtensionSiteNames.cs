/*
 * Re-exposes the inherited infrastructure extension site names under this module's namespace.
 */
namespace TeldaFen.Client.WebServiceProxyModule.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
