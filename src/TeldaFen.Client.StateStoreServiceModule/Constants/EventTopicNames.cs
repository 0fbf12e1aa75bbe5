/*
 * Exposes the shared event topic names under this module's namespace, adding none.
 */
namespace TeldaFen.Client.StateStoreServiceModule.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
        public EventTopicNames()
        { }
    }
}
