/*
 * Inherits the infrastructure UI extension site names unchanged for this module's namespace.
 */
namespace TeldaFen.Client.DefaultUILayoutTheme.Constants {
	public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames {
	}
}
