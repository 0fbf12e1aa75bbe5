/*
 * Maps each OpCodeType value to a display string taken from the project's resources, through one
 * shared instance. The static _instance field runs the private constructor once, and that
 * constructor fills the dictionary; after that the indexer only reads it. Callers go through
 * Instance and index by op code, so every caller sees the same map.
 */
using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.LogStation
{
    /// <summary>
    /// Singleton that maps op codes to localized display names; codes not in the map give null.
    /// </summary>
    public class OpCodeTranslator
    {
        /// <summary>
        /// The getter only returns the already-built object; there is no lazy creation or locking
        /// here, since the runtime runs the static initializer once before the type is first used.
        /// </summary>
        public static OpCodeTranslator Instance
        {
            get
            {
                return OpCodeTranslator._instance;
            }
        }

        /// <summary>
        /// Filled once in the private constructor and only read afterwards.
        /// </summary>
        private Dictionary<OpCodeType, string> opNames = new Dictionary<OpCodeType, string>();


        /// <summary>
        /// Each Resources property is read here once and the string is stored in the dictionary, so
        /// a UI culture change after the class is first used does not change the names it returns.
        /// </summary>
        private OpCodeTranslator()
        {
            // Any op code left out here gets no filter entry and is shown by enum name in the
            // grid.
            opNames[OpCodeType.None] = global::TeldaFen.Client.LogStation.Properties.Resources.OpNone;
            opNames[OpCodeType.LogOn] = global::TeldaFen.Client.LogStation.Properties.Resources.OpLogon;
            opNames[OpCodeType.LogOff] = global::TeldaFen.Client.LogStation.Properties.Resources.OpLogOff;

            // Assigning through the dictionary indexer replaces any earlier value for the same key
            // instead of throwing, so a code listed twice keeps the last string assigned.
            opNames[OpCodeType.CopyFile] = global::TeldaFen.Client.LogStation.Properties.Resources.OpCopyFile;
            opNames[OpCodeType.CreateFile] = global::TeldaFen.Client.LogStation.Properties.Resources.OpCreateFile;
            opNames[OpCodeType.CreateFolder] = global::TeldaFen.Client.LogStation.Properties.Resources.OpCreateFolder;
            opNames[OpCodeType.DeleteFile] = global::TeldaFen.Client.LogStation.Properties.Resources.OpDeleteFile;
            opNames[OpCodeType.RenameFile] = global::TeldaFen.Client.LogStation.Properties.Resources.OpRenameFile;

            // The keys use the enum names while some resource names differ, for example AddUser
            // takes OpCreateUser, so searching the code for one name will not find the other.
            opNames[OpCodeType.AddUser] = global::TeldaFen.Client.LogStation.Properties.Resources.OpCreateUser;
            opNames[OpCodeType.AddRole] = global::TeldaFen.Client.LogStation.Properties.Resources.OpCreateRole;
            opNames[OpCodeType.DeleteUser] = global::TeldaFen.Client.LogStation.Properties.Resources.OpDeleteUser;
            opNames[OpCodeType.DeleteRole] = global::TeldaFen.Client.LogStation.Properties.Resources.OpDeleteRole;
            opNames[OpCodeType.UpdateUser] = global::TeldaFen.Client.LogStation.Properties.Resources.OpUpdateUser;
            opNames[OpCodeType.UpdateRole] = global::TeldaFen.Client.LogStation.Properties.Resources.OpUpdateRole;

            opNames[OpCodeType.SetFilePermission] = global::TeldaFen.Client.LogStation.Properties.Resources.OpSetFilePermission;
            opNames[OpCodeType.SetFolderDiskQuota] = global::TeldaFen.Client.LogStation.Properties.Resources.OpSetFolderDiskQuota;

            opNames[OpCodeType.BackupCopyFile] = global::TeldaFen.Client.LogStation.Properties.Resources.OpBackupCopyFile;
            opNames[OpCodeType.BackupMoveFile] = global::TeldaFen.Client.LogStation.Properties.Resources.OpBackupMoveFile;
            opNames[OpCodeType.CancelBackupMission] = global::TeldaFen.Client.LogStation.Properties.Resources.OpCancelBackupMission;
            opNames[OpCodeType.BackupStart] = global::TeldaFen.Client.LogStation.Properties.Resources.OpBackupStart;
            opNames[OpCodeType.BackupEnd] = global::TeldaFen.Client.LogStation.Properties.Resources.OpBackupEnd;
            opNames[OpCodeType.BackupRestoreFile] = global::TeldaFen.Client.LogStation.Properties.Resources.OpBackupRestoreFile;
            opNames[OpCodeType.BackupMakeDir] = global::TeldaFen.Client.LogStation.Properties.Resources.OpBackupMakeDir;

            // Catalog templates and catalogs have separate keys, so AddCatalogTemp and AddCatalog
            // each need their own entry and string.
            opNames[OpCodeType.AddCatalogTemp] = global::TeldaFen.Client.LogStation.Properties.Resources.OpAddCatalogTemp;
            opNames[OpCodeType.DeleteCatalogTemp] = global::TeldaFen.Client.LogStation.Properties.Resources.OpDeleteCatalogTemp;
            opNames[OpCodeType.UpdateCatalogTemp] = global::TeldaFen.Client.LogStation.Properties.Resources.OpUpdateCatalogTemp;
            opNames[OpCodeType.AddCatalog] = global::TeldaFen.Client.LogStation.Properties.Resources.OpAddCatalog;
            opNames[OpCodeType.DeleteCatalog] = global::TeldaFen.Client.LogStation.Properties.Resources.OpDeleteCatalog;
            opNames[OpCodeType.UpdateCatalog] = global::TeldaFen.Client.LogStation.Properties.Resources.OpUpdateCatalog;
        }

        /// <summary>
        /// Returns null, not an exception, for an op code with no name; callers check for null.
        /// </summary>
        public string this[OpCodeType opCode]
        {
            get
            {
                string ret = null;
                // TryGetValue does a single lookup; on a miss it returns false and leaves ret as
                // null, so an op code never assigned in the constructor reaches the final return
                // null.
                if (opNames.TryGetValue(opCode, out ret))
                    return ret;
                return null;
            }
        }

        /// <summary>
        /// Created in the static initializer, so the resources are read when the type is first
        /// used.
        /// </summary>
        private static OpCodeTranslator _instance = new OpCodeTranslator();
    }
}
