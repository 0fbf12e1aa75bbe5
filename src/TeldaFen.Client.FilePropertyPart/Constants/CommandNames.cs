/*
 * Defines the command name strings for the permission property page. PermissionViewPresenter uses
 * each one both to look up a WorkItem command and as its CommandHandler key.
 */
namespace TeldaFen.Client.FilePropertyPart.Constants
{
    /// <summary>
    /// 命令名称
    /// </summary>
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
        public const string PermissionPropSetOwner = "PermissionPropSetOwner";
        public const string PermissionPropAddUser = "PermissionPropAddUser";
        public const string PermissionPropAddRole = "PermissionPropAddRole";
        public const string PermissionPropDelUserRole = "PermissionPropDelUserRole";
        public const string PermissionPropCopyParent = "PermissionPropCopyParent";
    }
}
