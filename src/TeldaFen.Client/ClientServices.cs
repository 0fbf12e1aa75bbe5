using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TD.SandDock.Rendering;
using TeldaFen.Interface;

namespace TeldaFen.Client
{
    /// <summary>
    /// Applies the shell's look to a view or form.
    /// </summary>
    public interface IUILayout
    {
        void InitUILayout(Control control);
    }

    /// <summary>
    /// The colours and docking renderer of the shell's look.
    /// </summary>
    public interface IUILayoutTheme
    {
        RendererBase Renderer { get; }
        Color DarkBorder { get; }
        Color LightBorder { get; }
        Color DarkControl { get; }
        Color NormalControl { get; }
        Color LightControl { get; }
    }

    /// <summary>
    /// The server the client talks to, and the translation of paths between its form on the
    /// server and on this machine.
    /// </summary>
    public interface IConfigProvideService
    {
        string ServerAddress { get; set; }
        string ToServerPath(string path);
        string ToNativePath(string path);
    }

    public interface IUserPermissionService
    {
        Permission GetFilePermission(string FullPath);
        bool CanUpload(string FullPath);
        bool CanSetPermission(string FullPath);
    }

    /// <summary>
    /// Reads and saves the extended information of the file a property dialog shows.
    /// </summary>
    public interface IFileExtInfoStoreService
    {
        IFileExtInfo GetExtInfo();
        void SaveExtInfo(IFileExtInfo extInfo);
        IFileExtInfo2 GetExtInfo2();
        void SaveExtInfo2(IFileExtInfo2 extInfo);
    }

    /// <summary>
    /// Lets the user pick users and roles; 0 or null when nothing is picked.
    /// </summary>
    public interface IUserRolePickDlgService
    {
        int PickUser(string title);
        int PickRole(string title);
        IList<int> PickUsers(string title, IEnumerable<int> selectedUserIdList);
        IList<int> PickRoles(string title, IEnumerable<int> selectedRoleIdList);
        Dictionary<string, List<int>> PickUserAndRoles(List<int> userList, List<int> roleList);
    }

    /// <summary>
    /// The messages of a message's history list.
    /// </summary>
    public interface IMsgHistoryListService
    {
        bool Readonly { get; set; }
        List<int> AllMsgIds { get; }
        List<int> SelectedMsgIds { get; }
    }

    public interface IMsgAttachmentFileService
    {
        IMsgAttachmentFileTree CreateTree();
        IUploadAttachmentFileEngine CreateUploadEngine();
    }

    /// <summary>
    /// The attachments of a message being written, as a tree of added files and folders.
    /// </summary>
    public interface IMsgAttachmentFileTree
    {
        IFolder RootFolder { get; }
        List<IBasicFile> FileList { get; }
        void Clear();
        bool CanAddOutsideFile(IFolder parent, IBasicFile file);
        IBasicFile AddOutsideFile(IFolder parent, IBasicFile file);
        void Delete(IBasicFile file);
        List<IAttachmentFileUploadInfo> GenerateUploadInfoList();
    }

    public interface IAttachmentFileUploadInfo
    {
        string SourcePath { get; }
        string TargetPath { get; }
    }

    /// <summary>
    /// Uploads attachments into a new folder under the server's upload root.
    /// </summary>
    public interface IUploadAttachmentFileEngine
    {
        IFolder Root { get; }
        bool Upload(IAttachmentFileUploadInfo info, CancelProcessDelegate cancelProcessDelegate);
    }

    /// <summary>
    /// Marks a drag that carries briefcase files.
    /// </summary>
    public interface IBriefcaseDragMark
    {
    }

    public static class Guard
    {
        public static void ArgumentAssert(bool condition, string message)
        {
            if (!condition)
                throw new ArgumentException(message);
        }
    }
}
