namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// The topics the message list publishes and subscribes to besides the folder selection.
    /// </summary>
    public class EventBrokerTopicNames
    {
        public const string SelectedMsgItems = "SelectedMsgItems";
        public const string RemoveMsg = "RemoveMsg";
        public const string SeekMsgItems = "SeekMsgItems";
    }
}
