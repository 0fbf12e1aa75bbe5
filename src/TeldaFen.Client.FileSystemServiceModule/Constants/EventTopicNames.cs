/*
 * Exposes the shared event topic names under this module's namespace.
 */
namespace TeldaFen.Client.FileSystemServiceModule.Constants
{
    public class EventTopicNames : Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
