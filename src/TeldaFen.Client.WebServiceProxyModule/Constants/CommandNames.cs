/*
 * Gives this module a CommandNames type that adds nothing to its infrastructure base class.
 */
namespace TeldaFen.Client.WebServiceProxyModule.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
        public CommandNames()
        {
        }
    }
}
