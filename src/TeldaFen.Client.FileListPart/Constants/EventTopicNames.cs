/*
 * Event topic name constants for this part, adding nothing to the inherited set.
 */
namespace TeldaFen.Client.FileListPart.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
