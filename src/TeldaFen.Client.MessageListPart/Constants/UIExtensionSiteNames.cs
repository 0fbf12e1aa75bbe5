/*
 * Subclasses the infrastructure UIExtensionSiteNames class in this module's namespace and adds no
 * members. Its constructor is empty, so callers see only the base class's names.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;
using System.Windows.Forms;

using TeldaFen.Client.MessageListPart.Constants;
using TeldaFen.Client.MessageListPart.Properties;
namespace TeldaFen.Client.MessageListPart.Constants
{
    public class UIExtensionSiteNames : TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
        public UIExtensionSiteNames()
        {
        }
    }
}
