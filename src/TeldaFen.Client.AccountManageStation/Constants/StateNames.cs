/*
 * Re-exposes the infrastructure StateNames members under this module's namespace through an empty
 * subclass.
 */
using System.Windows.Forms;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.AccountManageStation.Constants
{
    class StateNames: TeldaFen.Client.Infrastructure.Interface.Constants.StateNames
    {
    }
}
