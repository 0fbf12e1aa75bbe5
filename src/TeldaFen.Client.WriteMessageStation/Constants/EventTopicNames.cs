/*
 * Reuses the shared infrastructure event-topic constants here, adding none.
 */
namespace TeldaFen.Client.WriteMessageStation.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
