/*
 * Presents an IFolder as an IFileRow so that folders sit in the same list as files. Nothing is
 * computed at construction; the icon index comes from the folder's Type value. Size, Width,
 * Height, ExpireTime, Info and MatType are fixed at 0, DateTime.MinValue or "". Offlined folders
 * show their DisplayName as Location, and non-file-system folders show an empty Location. The
 * static services are separate from those of FileRowBindWrapper.
 */
using System;
using TeldaFen.Interface.Services;
using TeldaFen.Client.FileListPart.Properties;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FileListPart
{
    internal class FolderRowBindWrapper : IFileRow
    {
        static IPathTranslateService _pathTranslator;
        static IImageListProvider _imageProvider;

        IFolder _folder;
        bool _haveCatalog;
        bool _immutable;
        public static IPathTranslateService PathTranslator
        {
            set { _pathTranslator = value; }
            get { return _pathTranslator; }
        }

        public static IImageListProvider ImageProvider
        {
            set { _imageProvider = value; }
            get { return _imageProvider; }
        }

        /// <summary>
        /// The constructor only stores the folder, so no service is needed to build a row;
        /// PathTranslator is needed later, when Location is read for a file-system folder.
        /// </summary>
        public FolderRowBindWrapper(IFolder file)
        {
            _folder = file;
        }

        #region IFileRow 成员

        IBasicFile IFileRow.File
        {
            get { return _folder; }
        }

        int IFileRow.ImageIndex
        {
            // The numeric value of the folder's Type is used directly as the image index.
            get { return (int)_folder.Type; }
        }

        string IFileRow.Name
        {
            get 
            {
                if (_folder.IsOffLined)
                {
                    return System.IO.Path.GetFileName(_folder.FullPath);
                }
                return _folder.DisplayName; 
            }
            set 
            {
            }
        }

        long IFileRow.Size
        {
            // Folders always report size 0, so sorting by Size puts them together at the low end.
            get { return 0; }
        }

        string IFileRow.Type
        {
            get 
            {
                if(_folder.IsOffLined)
                {
                    return TeldaFen.Client.FileListPart.Properties.Resources.OffLined; 
                }
                // Every folder that is not offlined shows the same Folder resource text, whatever
                // its Type.
                return TeldaFen.Client.FileListPart.Properties.Resources.Folder;
            }
        }

        DateTime IFileRow.CreateTime
        {
            get { return _folder.LastModifyTime; }
        }

        string IFileRow.Location
        {
            get 
            {
                if (_folder.IsOffLined)
                {
                    return _folder.DisplayName;
                }
                // Only file-system folders go through the path translator; any other folder gets
                // an empty Location.
                if (_folder.IsFileSystemItem)
                {
                    return _pathTranslator.ToDisplayPath(System.IO.Path.GetDirectoryName(_folder.FullPath));
                }
                return string.Empty;
            }
        }

        int IFileRow.Width
        {
            get { return 0; }
        }

        int IFileRow.Height
        {
            get { return 0; }
        }

        DateTime IFileRow.ExpireTime
        {
            // DateTime.MinValue is the same "no expiry" value the file wrapper returns when
            // ExtInfo is missing.
            get { return DateTime.MinValue; }
        }

        string IFileRow.Info
        {
            get { return ""; }
        }

        string IFileRow.MatType
        {
            get { return ""; }
        }

        bool IFileRow.HaveCatalog
        {
            get
            {
                return _haveCatalog;
            }
            set
            {
                _haveCatalog = value;
            }
        }

        bool IFileRow.Immutable
        {
            get
            {
                return _immutable;
            }
            set
            {
                _immutable = value;
            }
        }

        #endregion
    }
}
