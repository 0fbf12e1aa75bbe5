/*
 * Exposes the shared state names under this module's namespace through inheritance.
 */
namespace TeldaFen.Client.ExplorerStation.Constants
{
    public class StateNames : Infrastructure.Interface.Constants.StateNames
    {
    }
}
