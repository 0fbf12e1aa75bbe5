/*
 * Re-exposes the shared infrastructure UI extension site names under this module's namespace.
 */
namespace TeldaFen.Client.MessageContentPart.Constants
{
    public class UIExtensionSiteNames : Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
