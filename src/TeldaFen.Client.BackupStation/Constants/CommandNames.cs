/*
 * Exposes the shared infrastructure command-name constants under the module's namespace, adding
 * none.
 */
namespace TeldaFen.Client.BackupStation.Constants
{
    public class CommandNames : Infrastructure.Interface.Constants.CommandNames
    {
        public CommandNames()
        {
        }
    }
}
