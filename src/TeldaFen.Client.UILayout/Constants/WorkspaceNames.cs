/*
 * Extends the shared infrastructure workspace-name constants, adding only an empty constructor.
 */
namespace TeldaFen.Client.UILayout.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
        public WorkspaceNames()
        { }
    }
}
