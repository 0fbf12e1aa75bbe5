/*
 * Holds one shared empty file list and one shared empty folder list, so "nothing here" results
 * reuse the same instances instead of allocating.
 */
using System.Collections.Generic;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct {
    class EmptyListProvider {
        static List<IFile> _emptyFileList = new List<IFile>();
        static List<IFolder> _emptyFolderList = new List<IFolder>();
        public static IEnumerable<IFile> EmptyFileList {
            get { return _emptyFileList; }
        }

        public static IEnumerable<IFolder> EmptyFolderList {
            get { return _emptyFolderList; }
        }
    }
}
