/*
 * Command name constants for this part, all inherited from the base set.
 */
namespace TeldaFen.Client.FileListPart.Constants
{
    public class CommandNames : Infrastructure.Interface.Constants.CommandNames
    {
    }
}
