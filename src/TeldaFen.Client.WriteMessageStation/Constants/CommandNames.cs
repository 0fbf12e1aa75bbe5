/*
 * Reuses the shared infrastructure command-name constants here, adding none.
 */
namespace TeldaFen.Client.WriteMessageStation.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
