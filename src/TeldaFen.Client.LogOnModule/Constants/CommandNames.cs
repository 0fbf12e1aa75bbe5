/*
 * Inherits the infrastructure command name constants into this module's namespace, adding none.
 */
#region

using TeldaFen.Client.Infrastructure.Interface.Constants;

#endregion

namespace TeldaFen.Client.LogOnModule.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
