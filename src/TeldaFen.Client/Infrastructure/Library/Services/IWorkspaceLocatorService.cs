using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace TeldaFen.Client.Infrastructure.Library.Services
{
    /// <summary>
    /// 工作区定位服务。
    /// </summary>
    public interface IWorkspaceLocatorService
    {
        /// <summary>
        /// 查找包含智能部件的区域。
        /// </summary>
        /// <param name="workItem">工作项。</param>
        /// <param name="smartPart">包含的智能部件。</param>
        /// <returns>指定工作中包含智能部件的区域。</returns>
        IWorkspace FindContainingWorkspace(WorkItem workItem, object smartPart);
    }
}
