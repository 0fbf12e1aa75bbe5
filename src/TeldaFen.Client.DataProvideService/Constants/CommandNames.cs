/*
 * Exposes the shared infrastructure command name constants under this module's namespace, adding
 * none.
 */
namespace TeldaFen.Client.DataProvideService.Constants {
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames {
    }
}
