/*
 * State and smart-part keys for the two message content views.
 */
namespace TeldaFen.Client.WriteMessageStation.Constants
{
    public class ViewIds
    {
        public const string NewMsgView = "NewMsgView";
        public const string HistoryMsgView = "HistoryMsgView";
    }
}
