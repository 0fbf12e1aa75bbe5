/*
 * Makes the base event-topic-name members reachable through this namespace by inheriting them,
 * adding none.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MsgHistoryListService.Constants
{
    public class EventTopicNames : global::TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
