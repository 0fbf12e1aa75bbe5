/*
 * Inherits the shared UI extension site names unchanged and adds none.
 */
namespace TeldaFen.Client.MyMessageStation.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
