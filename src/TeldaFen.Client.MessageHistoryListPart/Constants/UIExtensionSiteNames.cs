/*
 * Module-level UIExtensionSiteNames that adds no members and inherits every constant from the
 * infrastructure class.
 */
namespace TeldaFen.Client.MessageHistoryListPart.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
