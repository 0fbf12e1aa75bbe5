/*
 * Exposes the shared infrastructure UI extension site name constants under this module's
 * namespace, adding none.
 */
namespace TeldaFen.Client.DataProvideService.Constants {
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames {
    }
}
