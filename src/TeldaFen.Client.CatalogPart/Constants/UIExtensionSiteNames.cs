/*
 * Re-exposes the infrastructure UI extension site names in this module's namespace, adding none.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogPart.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
