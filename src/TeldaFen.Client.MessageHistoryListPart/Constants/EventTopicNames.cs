/*
 * Module-level EventTopicNames that adds no members and inherits every constant from the
 * infrastructure class.
 */
namespace TeldaFen.Client.MessageHistoryListPart.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
