/*
 * Exposes the infrastructure UI extension-site constants under this part's namespace, adding none.
 */
namespace  TeldaFen.Client.SearchSettingPart.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
