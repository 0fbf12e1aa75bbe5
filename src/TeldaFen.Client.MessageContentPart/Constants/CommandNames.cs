/*
 * Re-exposes the shared infrastructure command names under this module's namespace.
 */
namespace TeldaFen.Client.MessageContentPart.Constants
{
    public class CommandNames : Infrastructure.Interface.Constants.CommandNames
    {
    }
}
