/*
 * Reuses the inherited workspace-name constants under this module's namespace, adding no names of
 * its own.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MessageManagerStation.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames 
    { 
    }
}
