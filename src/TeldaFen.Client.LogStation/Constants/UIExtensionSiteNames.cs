namespace TeldaFen.Client.LogStation.Constants
{
    /// <summary>
    /// 扩展界面的站点Id
    /// </summary>
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {

    }
}
