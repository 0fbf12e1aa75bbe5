/*
 * Makes the infrastructure workspace names available here through inheritance, with no additions.
 */
namespace TeldaFen.Client.DefaultUILayoutTheme.Constants {
	public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames {
	}
}
