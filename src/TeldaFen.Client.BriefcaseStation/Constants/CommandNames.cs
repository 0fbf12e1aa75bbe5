/*
 * Adds nothing to the inherited shared command name constants.
 */
namespace TeldaFen.Client.BriefcaseStation.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
