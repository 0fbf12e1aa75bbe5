using System;
using System.IO;

namespace TeldaFen.Client.FileSystemServiceModule
{
    /// <summary>
    /// Walks a folder, and its subfolders when asked, raising an event for each file that matches
    /// the wildcard. Folders that can't be read are passed over.
    /// </summary>
    public class RecursiveFileSearchor
    {
        public delegate void FileFoundDelegate(FileInfo file);

        public event FileFoundDelegate FileFoundEvent;

        public void WalkDirectoryTree(DirectoryInfo root, bool recurse, string pattern)
        {
            try
            {
                foreach (FileInfo file in root.GetFiles(pattern))
                {
                    if (FileFoundEvent != null)
                        FileFoundEvent(file);
                }
                if (!recurse)
                    return;
                foreach (DirectoryInfo dir in root.GetDirectories())
                    WalkDirectoryTree(dir, true, pattern);
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
        }
    }
}
