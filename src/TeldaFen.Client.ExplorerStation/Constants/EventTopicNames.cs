/*
 * Exposes the shared event topic names under this module's namespace through inheritance.
 */
namespace TeldaFen.Client.ExplorerStation.Constants
{
    public class EventTopicNames : Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
