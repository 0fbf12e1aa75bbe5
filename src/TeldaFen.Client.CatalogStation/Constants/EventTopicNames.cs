using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogStation.Constants
{
    /// <summary>
    /// 事件主题名称
    /// </summary>
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
        // 有新的增加在此填加
    }
}
