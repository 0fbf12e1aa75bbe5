namespace TeldaFen.Client.Infrastructure.Interface.Constants
{
    public class EventTopicNames
    {
        public const string AreUserEquals_EVT = "AreUserEquals_EVT";
    }
}
