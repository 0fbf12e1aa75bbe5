using TeldaFen.Client.Infrastructure.Interface.Constants;



namespace TeldaFen.Client.MessageListPart.Constants
{
    /// <summary>
    /// Brings the shared command names into this module's namespace and adds none of its own.
    /// </summary>
    public class CommandNames: TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
