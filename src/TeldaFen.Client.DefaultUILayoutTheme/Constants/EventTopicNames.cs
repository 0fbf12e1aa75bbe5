/*
 * Exposes the infrastructure event topic names under this module's namespace, adding nothing.
 */
namespace TeldaFen.Client.DefaultUILayoutTheme.Constants {
	public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames {
	}
}
