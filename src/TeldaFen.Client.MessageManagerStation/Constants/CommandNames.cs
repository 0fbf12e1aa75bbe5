/*
 * Reuses the inherited command-name constants under this module's namespace, adding none.
 */
namespace TeldaFen.Client.MessageManagerStation.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames 
    { 
    }
}
