/*
 * A module-local alias of the shared UI extension site name constants, adding no names.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
