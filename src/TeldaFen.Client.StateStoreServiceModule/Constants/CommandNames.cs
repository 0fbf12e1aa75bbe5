/*
 * Inherits the shared command names unchanged and adds no members of its own.
 */
namespace TeldaFen.Client.StateStoreServiceModule.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
        public CommandNames()
        { }

    }
}
