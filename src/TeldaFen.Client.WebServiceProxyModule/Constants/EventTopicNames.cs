/*
 * Re-exposes the shared infrastructure event topic names under this module's namespace by
 * inheriting them, adding none of its own.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.WebServiceProxyModule.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
