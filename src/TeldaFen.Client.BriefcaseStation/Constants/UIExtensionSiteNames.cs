/*
 * Exposes the infrastructure's UI extension site names under this module's namespace and adds none
 * of its own.
 */
namespace TeldaFen.Client.BriefcaseStation.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
        /// <summary>
        /// 创建一个UIExtensionSiteNames的实例。
        /// </summary>
        public UIExtensionSiteNames()
        {
        }
    }
}
