/*
 * Exposes the shared infrastructure event-topic names under this module's namespace, adding none.
 */
namespace TeldaFen.Client.BackupStation.Constants
{
    public class EventTopicNames : Infrastructure.Interface.Constants.EventTopicNames
    {
        public EventTopicNames()
        {
        }
    }
}
