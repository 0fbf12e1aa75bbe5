/*
 * Row shape bound by the file list, implemented once for files and once for folders. Name,
 * HaveCatalog and Immutable are the only members with setters.
 */
using System;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FileListPart
{
    internal interface IFileRow
    {
        IBasicFile File { get; }
        int ImageIndex { get; }
        string Name { get; set; }
        long Size { get; }
        string Type { get; }
        DateTime CreateTime { get; }
        string Location { get; }
        int Width { get; }
        int Height { get; }
        DateTime ExpireTime { get; }
        string Info { get; }
        string MatType { get; }

        bool HaveCatalog { get; set; }
        bool Immutable { get; set; }
    }
}
