/*
 * Extends the shared event topic name constants without adding any of its own.
 */
namespace TeldaFen.Client.ShellUIExtensionService.Constants
{
    public class EventTopicNames:TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {

    }
}
