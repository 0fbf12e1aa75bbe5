/*
 * Derives this module's command-name class from the infrastructure one and adds nothing.
 */
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.FileSystemServiceModule.Constants {
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames {
        public CommandNames() {
        }
    }
}
