/*
 * Empty subclass that makes the inherited topic names reachable under this project's Constants
 * namespace.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.DataProvideService.Constants{
	public class EventTopicNames:TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames{}
}
