/*
 * Inherits the infrastructure event topic names unchanged so this module can refer to them
 * locally.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogTempStation.Constants
{
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
