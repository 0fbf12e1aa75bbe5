/*
 * Re-exposes the shared infrastructure workspace names under this module's namespace.
 */
namespace TeldaFen.Client.MessageContentPart.Constants
{
    public class WorkspaceNames : Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
