namespace TeldaFen.Client.FilePropertyPart.Constants
{
    /// <summary>
    /// 事件主题名称
    /// </summary>
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
