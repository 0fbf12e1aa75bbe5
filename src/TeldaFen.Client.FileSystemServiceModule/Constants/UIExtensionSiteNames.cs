/*
 * Exposes the shared extension site names under this module's namespace.
 */
namespace TeldaFen.Client.FileSystemServiceModule.Constants
{
    public class UIExtensionSiteNames : Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
