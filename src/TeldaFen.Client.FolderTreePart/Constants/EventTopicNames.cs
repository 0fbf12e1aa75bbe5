/*
 * Part-level subclass of the shared event topic name constants, adding no members.
 */
namespace TeldaFen.Client.FolderTreePart.Constants {
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames {

    }
}
