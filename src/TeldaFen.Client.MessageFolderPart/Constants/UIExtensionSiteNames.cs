/*
 * Reuses the infrastructure's extension site names unchanged in this part's namespace.
 */
namespace TeldaFen.Client.MessageFolderPart.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
