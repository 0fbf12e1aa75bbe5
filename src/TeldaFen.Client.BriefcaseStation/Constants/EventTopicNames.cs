/*
 * Adds nothing to the inherited shared event topic constants.
 */
namespace TeldaFen.Client.BriefcaseStation.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
