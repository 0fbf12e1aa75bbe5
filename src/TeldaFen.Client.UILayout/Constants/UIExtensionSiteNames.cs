/*
 * Extends the shared infrastructure extension-site constants, adding only an empty constructor.
 */
namespace TeldaFen.Client.UILayout.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
        public UIExtensionSiteNames()
        { }
    }
}
