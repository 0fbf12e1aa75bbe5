/*
 * Exposes the infrastructure command-name constants under this part's namespace, adding none.
 */
namespace TeldaFen.Client.SearchSettingPart.Constants
{
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
