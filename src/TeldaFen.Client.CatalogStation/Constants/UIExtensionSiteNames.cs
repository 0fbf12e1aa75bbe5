using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogStation.Constants
{
    /// <summary>
    /// UI扩展站点名称
    /// </summary>
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
        // 有新的增加在此填加
    }
}
