/*
 * Exposes the shared UI extension site names under this module's namespace, adding none.
 */
namespace TeldaFen.Client.StateStoreServiceModule.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
        public UIExtensionSiteNames()
        { }
    }
}
