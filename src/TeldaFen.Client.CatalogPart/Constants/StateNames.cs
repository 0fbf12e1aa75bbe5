/*
 * Re-exposes the infrastructure state name constants in this module's namespace, adding none.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogPart.Constants
{
    public class StateNames : TeldaFen.Client.Infrastructure.Interface.Constants.StateNames
    {
    }
}
