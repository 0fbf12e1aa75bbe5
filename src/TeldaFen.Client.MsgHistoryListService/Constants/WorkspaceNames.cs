/*
 * Makes the base workspace-name members reachable through this namespace by inheriting them,
 * adding none.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MsgHistoryListService.Constants
{
    public class WorkspaceNames : global::TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
