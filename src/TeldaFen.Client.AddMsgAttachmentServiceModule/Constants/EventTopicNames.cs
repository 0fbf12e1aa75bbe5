/*
 * A module-local alias of the shared event-topic-name constants, adding no names.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
