/*
 * Exposes the shared workspace names under this module's namespace, adding none.
 */
namespace TeldaFen.Client.StateStoreServiceModule.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
        public WorkspaceNames()
        { }
    }
}
