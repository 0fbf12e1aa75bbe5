/*
 * Re-exposes the inherited infrastructure workspace names under this module's namespace.
 */
namespace TeldaFen.Client.WebServiceProxyModule.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
