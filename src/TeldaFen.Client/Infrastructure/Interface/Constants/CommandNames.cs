/*
 * Names the commands of the client's views as string constants, each holding its own name as its
 * value, so the code that registers a command and the code that finds it meet on the same string.
 * Being const, the values are copied into every assembly that uses them when it is built, so
 * changing one means rebuilding those assemblies.
 */
namespace TeldaFen.Client.Infrastructure.Interface.Constants
{
    public class CommandNames
    {
        public const string AddCatalogTempRow = "AddCatalogTempRow";
        public const string AddMsgFolder = "AddMsgFolder";
        public const string AddToPasteList = "AddToPasteList";
        public const string ClearAttachmentItems = "ClearAttachmentItems";
        public const string CopyInFileList = "CopyInFileList";
        public const string CreateNewFolder = "CreateNewFolder";
        public const string CutInFileList = "CutInFileList";
        public const string DeleteCatalogTempRow = "DeleteCatalogTempRow";
        public const string DeleteFilesInFileList = "DeleteFilesInFileList";
        public const string DeleteMessage = "DeleteMessage";
        public const string DeleteMsgFolder = "DeleteMsgFolder";
        public const string FolderRefresh = "FolderRefresh";
        public const string FolderUpLevelInFileList = "FolderUpLevelInFileList";
        public const string MapWorkSectionDrive = "MapWorkSectionDrive";
        public const string MarkReadMessage = "MarkReadMessage";
        /// <summary>
        /// The value keeps exactly the spelling of the constant's name, so any lookup by literal
        /// string must use that same spelling.
        /// </summary>
        public const string MarkUnReadMessge = "MarkUnReadMessge";
        public const string PasteInFileList = "PasteInFileList";
        public const string PasteToPasteList = "PasteToPasteList";
        public const string RemoveAttachment = "RemoveAttachment";
        public const string RemoveAttachmentItems = "RemoveAttachmentItems";
        public const string RemoveMessage = "RemoveMessage";
        public const string RenameInFileList = "RenameInFileList";
        public const string RenameMsgFolder = "RenameMsgFolder";
        public const string SetSearchPath = "SetSearchPath";
        public const string ToUpAttachmentFolder = "ToUpAttachmentFolder";
    }
}
