using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MessageListPart.Constants
{
    /// <summary>
    /// Brings the shared workspace names into this module's namespace and adds none of its own.
    /// </summary>
    public class WorkspaceNames: TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
