/*
 * Module-level command names; inherits every shared infrastructure name and adds none.
 */
namespace TeldaFen.Client.UIServiceModule.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {

        public CommandNames()
        {
        }
    }
}
