/*
 * Empty subclass that exposes the inherited workspace names under this project's Constants
 * namespace.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.DataProvideService.Constants{
	public class WorkspaceNames:TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames{}
}
