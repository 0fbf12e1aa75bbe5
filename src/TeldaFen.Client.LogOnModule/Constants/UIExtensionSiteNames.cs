/*
 * Inherits the infrastructure UI extension site names into this module's namespace, adding none.
 */
#region

using TeldaFen.Client.Infrastructure.Interface.Constants;

#endregion

namespace TeldaFen.Client.LogOnModule.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
