/*
 * Subclass of the shared infrastructure topic-name constants that adds no members of its own.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.LogStation.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
	    public EventTopicNames()
	    {
	    }
    }
}
