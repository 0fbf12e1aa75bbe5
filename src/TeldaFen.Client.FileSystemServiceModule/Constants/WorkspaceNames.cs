namespace TeldaFen.Client.FileSystemServiceModule.Constants
{
    /// <summary>
    /// 工作区名称常量
    /// </summary>
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
