/*
 * Three empty classes inherit the shared workspace, UI extension site and command name constants,
 * so code in this namespace reaches them under its own names.
 */
namespace TeldaFen.Client.ShellUIExtensionService.Constants
{
    public class WorkspaceNames:TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
        
    }

    public class UIExtensionSiteNames:TeldaFen.Client.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
   
    }
    
    public class CommandNames:TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {

    }
}
