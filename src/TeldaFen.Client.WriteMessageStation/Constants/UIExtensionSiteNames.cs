/*
 * Reuses the shared infrastructure extension-site constants here, adding none.
 */
namespace TeldaFen.Client.WriteMessageStation.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
