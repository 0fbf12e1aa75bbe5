/*
 * Exposes the shared command names under this module's namespace through inheritance.
 */
namespace TeldaFen.Client.ExplorerStation.Constants
{
    public class CommandNames : Infrastructure.Interface.Constants.CommandNames
    {
    }
}
