/*
 * Adapts an IFile to the IFileRow shape the file list binds to. The icon index and type name are
 * looked up once, at construction, through the static image provider; the other values are read
 * from the file each time they are asked for. Offlined files show different Name, Type and
 * Location values. Extended-info columns fall back to 0, DateTime.MinValue or "" when ExtInfo is
 * null. The two static services must be assigned before the first wrapper is built and before
 * Location is read.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface.Services;
using TeldaFen.Client.FileListPart.Properties;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FileListPart
{
    internal class FileRowBindWrapper : IFileRow
    {
        /// <summary>
        /// These statics belong to this class alone; FolderRowBindWrapper keeps its own copies, so
        /// each class has to be assigned separately.
        /// </summary>
        static IPathTranslateService _pathTranslator;
        static IImageListProvider _imageProvider;

        IFile _file;
        int _imageIndex;
        string _type;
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
        /// _imageProvider is used here, so constructing a wrapper before ImageProvider is set
        /// throws NullReferenceException.
        /// </summary>
        public FileRowBindWrapper(IFile file)
        {
            _file = file;
            KeyValuePair<int, string> idxAndType;
            // For an offlined file the icon is looked up by the temp directory plus the file's
            // name; for example, FullPath "\\srv\a\b.doc" is looked up as GetTempPath() + "b.doc".
            if (_file.IsOffLined)
            {
                idxAndType = _imageProvider.GetFileImageIdxAndTypeName(System.IO.Path.GetTempPath() +
                    System.IO.Path.GetFileName(_file.FullPath));
            }
            else
            {
                idxAndType = _imageProvider.GetFileImageIdxAndTypeName(_file.FullPath);
            }
            
            // Key is the image index and Value is the type name; both are cached and are not
            // recomputed if the file changes later.
            _imageIndex = idxAndType.Key;
            _type = idxAndType.Value;
        }

        #region IFileRow 成员

        IBasicFile IFileRow.File
        {
            get { return _file; }
        }

        int IFileRow.ImageIndex
        {
            get { return _imageIndex; }
        }

        string IFileRow.Name
        {
            get 
            {
                if (_file.IsOffLined)
                {
                    return System.IO.Path.GetFileName(_file.FullPath);
                }
                else
                {
                    return _file.DisplayName;
                }
            }
            set 
            {
            }
        }

        long IFileRow.Size
        {
            get { return _file.Size; }
        }

        string IFileRow.Type
        {
            get 
            {
                if (_file.IsOffLined)
                {
                    // The resource text replaces the cached type name for as long as the file is
                    // offlined.
                    return TeldaFen.Client.FileListPart.Properties.Resources.OffLined;
                }
                return _type; 
            }
        }

        DateTime IFileRow.CreateTime
        {
            get { return _file.LastModifyTime; }
        }

        string IFileRow.Location
        {
            get 
            {
                // When offlined, Location shows the file's DisplayName. Otherwise it shows the
                // directory part of FullPath, converted by the path translator.
                if (_file.IsOffLined)
                {
                    return _file.DisplayName;
                }
                return _pathTranslator.ToDisplayPath(System.IO.Path.GetDirectoryName(_file.FullPath)); 
            }
        }

        int IFileRow.Width
        {
            // With no ExtInfo, the numeric columns read 0, ExpireTime reads DateTime.MinValue, and
            // the text columns read "".
            get { return _file.ExtInfo != null ? _file.ExtInfo.Width : 0; }
        }

        int IFileRow.Height
        {
            get { return _file.ExtInfo != null ? _file.ExtInfo.Height : 0; }
        }

        DateTime IFileRow.ExpireTime
        {
            get { return _file.ExtInfo != null ? _file.ExtInfo.ExpireTime : DateTime.MinValue; }
        }

        string IFileRow.Info
        {
            get { return _file.ExtInfo != null ? _file.ExtInfo.Info : ""; }
        }

        string IFileRow.MatType
        {
            get { return _file.ExtInfo != null ? _file.ExtInfo.MatType : ""; }
        }

        /// <summary>
        /// HaveCatalog and Immutable are plain stored flags, not derived from the file. They stay
        /// false until a caller sets them.
        /// </summary>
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
