/*
 * Module-level CommandNames that adds no members and inherits every constant from the
 * infrastructure class.
 */
namespace TeldaFen.Client.MessageHistoryListPart.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
