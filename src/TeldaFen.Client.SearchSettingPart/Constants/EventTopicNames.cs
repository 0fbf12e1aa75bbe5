/*
 * Exposes the infrastructure event-topic constants under this part's namespace, adding none.
 */
namespace  TeldaFen.Client.SearchSettingPart.Constants
{
    public class  EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
