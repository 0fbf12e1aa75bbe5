/*
 * Exposes the infrastructure workspace-name constants under this part's namespace, adding none.
 */
namespace  TeldaFen.Client.SearchSettingPart.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
