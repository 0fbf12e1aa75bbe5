/*
 * Filters messages against a seek condition. GetMessageItems walks every message the message
 * service returns for 0 and keeps those that pass Meets, which tests sender, title and subtitle
 * words, send period and attachment in turn and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.MessageManagerStation.Services
{
    /// <summary>
    /// Seeks among all messages (the message service gives them all for user 0): the sender, the
    /// words in the title and subtitle, the send period and whether an attachment is there.
    /// </summary>
    public class MessageSeek : IMessageSeek
    {
        private readonly IMessageService _messageSvc;

        public MessageSeek(IMessageService messageSvc)
        {
            _messageSvc = messageSvc;
        }

        public IEnumerable<IMessage> GetMessageItems(MessageSeekCondiction condition)
        {
            List<IMessage> found = new List<IMessage>();
            foreach (IMessage msg in _messageSvc.GetAllMessages(0))
            {
                // IsAll skips every test, so each message is kept.
                if (condition.IsAll || Meets(msg, condition))
                    found.Add(msg);
            }
            return found;
        }

        private static bool Meets(IMessage msg, MessageSeekCondiction condition)
        {
            // A SendId of 0 lets any sender through.
            if (condition.SendId != 0 && msg.Sender != condition.SendId)
                return false;
            if (!Contains(msg.Body.Title, condition.Title) || !Contains(msg.Body.Subtitle, condition.SubTitle))
                return false;
            // Both bounds are inclusive.
            if (msg.SendTime < condition.SendStartTime || msg.SendTime > condition.SendEndTime)
                return false;
            bool hasAttachment = !string.IsNullOrEmpty(msg.AttachmentPath);
            // Only "Y" and "N" filter; any other key accepts messages with or without an
            // attachment.
            if ((condition.HasAttachment == "Y" && !hasAttachment) || (condition.HasAttachment == "N" && hasAttachment))
                return false;
            return true;
        }

        private static bool Contains(string text, string words)
        {
            // Null or empty words match anything; otherwise null text fails, and the test is a
            // case-insensitive substring search in the current culture, so "rep" matches "Weekly
            // Report".
            return string.IsNullOrEmpty(words) || (text != null && text.IndexOf(words, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
    }
}
