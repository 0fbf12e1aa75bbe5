namespace TeldaFen.Client.CatalogPart.Constants
{
    /// <summary>
    /// 工作空间名称
    /// </summary>
    public class WorkspaceNames: Infrastructure.Interface.Constants.WorkspaceNames
    {

    }
}
