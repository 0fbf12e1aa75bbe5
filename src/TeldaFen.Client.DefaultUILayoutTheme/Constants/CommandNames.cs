/*
 * Reuses the infrastructure command names unchanged under this module's own namespace.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.DefaultUILayoutTheme.Constants {
	public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames {
	}
}
