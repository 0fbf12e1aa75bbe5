/*
 * Owns the 16x16 image list used for tree and list icons. Fixed folder images fill the first
 * slots. File icons are added on demand, one per extension, with the index and shell type name
 * cached in a dictionary.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using System.Windows.Forms;
using TeldaFen.Client.FileSystemServiceModule.Properties;
using System.IO;
using System.Drawing;
using TeldaFen.Interface;

namespace TeldaFen.Client.FileSystemServiceModule.Services {
    /// <summary>
    /// Registered on demand, so one instance and its growing image list are shared through the work
    /// item.
    /// </summary>
    [Service(typeof(IImageListProvider), AddOnDemand = true)]
    public class ImageListProvider : IImageListProvider {
        private ImageList _imgList;
        /// <summary>
        /// Keyed by extension using the default case-sensitive comparer, so ".TXT" and ".txt" get
        /// separate entries; an extensionless path uses the empty-string key.
        /// </summary>
        private Dictionary<string/*Ext*/, KeyValuePair<int/*Index*/, string/*TypeName*/>> _fileIconDic = new Dictionary<string, KeyValuePair<int, string>>();
        /// <summary>
        /// Slot order is significant: GetFolderImageIdx uses the FolderType value itself as the
        /// index, so inserting or reordering images here shifts every folder icon.
        /// </summary>
        public ImageListProvider() {
            _imgList = new ImageList();
            _imgList.ColorDepth = ColorDepth.Depth32Bit;
            _imgList.ImageSize = new Size(16, 16);
            _imgList.Images.Add(Resources.NoneFile);
            _imgList.Images.Add(Resources.CloseFolder);
            _imgList.Images.Add(Resources.Drive);
            _imgList.Images.Add(Resources.NetDrive);
            _imgList.Images.Add(Resources.Drive);
            _imgList.Images.Add(Resources.CDRom);
            _imgList.Images.Add(Resources.Trash);
            _imgList.Images.Add(Resources.Computer);
            _imgList.Images.Add(Resources.Local);
            _imgList.Images.Add(Resources.ShareDrive);
            _imgList.Images.Add(Resources.Private);
            _imgList.Images.Add(Resources.NetDrive);
            _imgList.Images.Add(Resources.Search);
            _imgList.Images.Add(Resources.CloseFolder);
            // Slot 14 is the open-folder image returned as the expanded icon for
            // FolderType.Folder.
            _imgList.Images.Add(Resources.OpenedFolder);
            _imgList.Images.Add(Resources.ShareDrive);
        }

        ImageList IImageListProvider.ImageList {
            get { return _imgList; }
        }

        KeyValuePair<int, int> IImageListProvider.GetFolderImageIdx(IFolder folder) {
            int normal = (int)folder.Type;
            // Only plain folders change icon when opened; for example Folder gives (its own value,
            // 14), and every other type gives the same index twice.
            int openImg = folder.Type == FolderType.Folder ? 14 : normal;
            return new KeyValuePair<int,int>(normal, openImg);
        }

        KeyValuePair<int/*Index*/, string/*TypeName*/> IImageListProvider.GetFileImageIdxAndTypeName(string path) {
            KeyValuePair<int, string> ret;
            string ext = Path.GetExtension(path);
            if (!_fileIconDic.TryGetValue(ext, out ret)) {
                string length;
                // For a missing file a placeholder with the same extension is created in the temp
                // folder, so the shell still returns the icon and type name for that extension.
                if (!File.Exists(path)) {
                    path = Path.GetTempPath() + "VSNETTEST" + ext;
                    if (!File.Exists(path))
                        File.Create(path).Close();
                }
                Icon icon = WinAPI.ExtractIcon.GetIcon(path, true, out length);
                _imgList.Images.Add(icon);
                // The new icon is last in the list, so its index is Count - 1; "length" holds the
                // type name from GetIcon.
                ret = new KeyValuePair<int, string>(_imgList.Images.Count - 1, length);
                _fileIconDic.Add(ext, ret);
            }
            return ret;
        }

        /// <summary>
        /// Never extracts icons: folders get slot 1, and an extension not yet cached by
        /// GetFileImageIdxAndTypeName falls back to slot 0.
        /// </summary>
        int IImageListProvider.GetRecycleFileImageIdx(IRecycleFile file) {
            if (file.IsFolder)
                return 1;
            KeyValuePair<int, string> ret;
            string ext = Path.GetExtension(file.Path);
            if (_fileIconDic.TryGetValue(ext, out ret))
                return ret.Key;
            return 0;
        }
    }
}
