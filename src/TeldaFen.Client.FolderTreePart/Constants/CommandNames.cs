/*
 * Part-level subclass of the shared command name constants, adding no members.
 */
namespace TeldaFen.Client.FolderTreePart.Constants {
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames {

    }
}
