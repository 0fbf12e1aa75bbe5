/*
 * Re-exposes the infrastructure command name constants in this module's namespace, adding none.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogPart.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
