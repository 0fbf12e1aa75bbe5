namespace TeldaFen.Client.MessageManagerStation
{
    /// <summary>
    /// The seek panel, <see cref="MessageSeekView"/>: the condition the user has set.
    /// </summary>
    public interface IMessageSeekView
    {
        MessageSeekCondiction Condition { get; }
    }
}
