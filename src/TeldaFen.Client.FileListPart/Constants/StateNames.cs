/*
 * State name constants for this part, all inherited from the base set.
 */
namespace TeldaFen.Client.FileListPart.Constants
{
    class StateNames : Infrastructure.Interface.Constants.StateNames
    {
    }
}
