/*
 * Inherits every shared command name constant and adds none.
 */
namespace TeldaFen.Client.LayoutManagerService.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
