namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// The numbers are explicit so each value keeps its meaning if members are reordered.
    /// </summary>
    public enum ReplyType
    {
        /// <summary>
        /// 正常的回复
        /// </summary>
        Normal = 0,

        /// <summary>
        /// 全部回复的，包括抄送人，发送人等
        /// </summary>
        All = 1,

        /// <summary>
        /// 转发某条消息
        /// </summary>
        Transmit = 2,
    }
}
