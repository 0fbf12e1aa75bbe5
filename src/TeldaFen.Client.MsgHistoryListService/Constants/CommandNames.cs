/*
 * Makes the base command-name members reachable through this namespace by inheriting them, adding
 * none.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MsgHistoryListService.Constants
{
    public class CommandNames : global::TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
