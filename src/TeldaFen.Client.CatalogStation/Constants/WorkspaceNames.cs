using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogStation.Constants
{
    /// <summary>
    /// 工作空间名称
    /// </summary>
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
        // 有新的增加在此填加
    }
}
