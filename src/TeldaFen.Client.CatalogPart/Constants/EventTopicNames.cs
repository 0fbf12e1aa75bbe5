/*
 * Re-exposes the infrastructure event topic names in this module's namespace, adding no topics of
 * its own.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace TeldaFen.Client.CatalogPart.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
