/*
 * A module-local alias of the shared workspace-name constants, adding no names.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
