/*
 * Module-level WorkspaceNames that adds no members and inherits every constant from the
 * infrastructure class.
 */
namespace TeldaFen.Client.MessageHistoryListPart.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
