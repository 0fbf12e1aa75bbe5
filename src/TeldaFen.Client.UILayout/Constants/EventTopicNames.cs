/*
 * Extends the shared infrastructure event-topic constants, adding only an empty constructor.
 */
namespace TeldaFen.Client.UILayout.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
        public EventTopicNames()
        { }
    }
}
