/*
 * Makes the infrastructure event topic names available under this module's namespace, adding no
 * members.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.UIServiceModule.Constants
{
	public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
	{
		public EventTopicNames()
		{
		}
	}
}
