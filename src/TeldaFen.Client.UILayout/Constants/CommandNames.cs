/*
 * Extends the shared infrastructure command-name constants, adding only an empty constructor.
 */
namespace TeldaFen.Client.UILayout.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
        public CommandNames()
        { }
    }
}
