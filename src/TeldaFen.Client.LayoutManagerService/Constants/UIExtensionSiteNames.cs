/*
 * Inherits every shared UI extension site name constant and adds none.
 */
namespace TeldaFen.Client.LayoutManagerService.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
