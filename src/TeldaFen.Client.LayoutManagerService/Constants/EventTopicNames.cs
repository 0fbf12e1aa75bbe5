/*
 * Inherits every shared event topic name constant and adds none.
 */
namespace TeldaFen.Client.LayoutManagerService.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
