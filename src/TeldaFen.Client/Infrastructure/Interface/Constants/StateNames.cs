/*
 * Declares no state names; the class has no members.
 */
namespace TeldaFen.Client.Infrastructure.Interface.Constants
{
    public class StateNames
    {
    }
}
