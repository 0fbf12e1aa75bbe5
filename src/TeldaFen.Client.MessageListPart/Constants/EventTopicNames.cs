/*
 * Subclasses the infrastructure EventTopicNames class in this module's namespace and adds no
 * members of its own.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MessageListPart.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
        public EventTopicNames()
        {
        }
    }
}
