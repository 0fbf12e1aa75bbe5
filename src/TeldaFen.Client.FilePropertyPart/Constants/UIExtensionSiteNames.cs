/*
 * Declares the UI extension site names for the file property module.
 */
namespace TeldaFen.Client.FilePropertyPart.Constants
{
    public class UIExtensionSiteNames :TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
	{
    }
}
