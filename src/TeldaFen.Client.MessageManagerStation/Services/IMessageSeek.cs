using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageManagerStation.Services
{
    /// <summary>
    /// Finds the messages of all users that meet a seek condition.
    /// </summary>
    public interface IMessageSeek
    {
        IEnumerable<IMessage> GetMessageItems(MessageSeekCondiction condition);
    }
}
