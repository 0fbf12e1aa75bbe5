/*
 * A module-local alias of the shared command-name constants, adding no names.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
