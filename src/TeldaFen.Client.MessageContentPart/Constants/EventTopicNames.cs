/*
 * Re-exposes the shared infrastructure event topic names under this module's namespace.
 */
namespace TeldaFen.Client.MessageContentPart.Constants
{
    public class EventTopicNames : Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
