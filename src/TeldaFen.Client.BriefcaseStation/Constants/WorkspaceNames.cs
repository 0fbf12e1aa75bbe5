namespace TeldaFen.Client.BriefcaseStation.Constants
{
    /// <summary>
    /// It contains the names to all the view workspaces used in the application.
    /// </summary>
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
