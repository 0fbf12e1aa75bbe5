using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.MessageListPart.Constants
{
    /// <summary>
    /// Brings the shared state names into this module's namespace and adds none of its own.
    /// </summary>
    public class StateNames : TeldaFen.Client.Infrastructure.Interface.Constants.StateNames
    {
    }
}
