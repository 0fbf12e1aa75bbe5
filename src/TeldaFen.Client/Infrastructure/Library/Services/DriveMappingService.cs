using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.Infrastructure.Library.Services
{
    /// <summary>
    /// Maps the server's sections to drive letters. Drive letters have no meaning on this
    /// machine, so a mapping is recorded: the section's path under its letter.
    /// </summary>
    [Service(typeof(IDriveMappingService), AddOnDemand = true)]
    public class DriveMappingService : IDriveMappingService
    {
        private readonly Dictionary<char, string> _mappings = new Dictionary<char, string>();
        private readonly IFilePermissionService _filePmsSvc;
        private readonly ILogOnService _logOnSvc;

        public DriveMappingService([ServiceDependency] IFilePermissionService filePmsSvc, [ServiceDependency] ILogOnService logOnSvc)
        {
            _filePmsSvc = filePmsSvc;
            _logOnSvc = logOnSvc;
        }

        public char PublicSectionDrive { get { return 'P'; } }
        public char ExchangeSectionDrive { get { return 'X'; } }
        public char PrivateSectionDrive { get { return 'Q'; } }
        public char WorkSectionDrive { get { return 'W'; } }

        public string WorkSectionRoot
        {
            get
            {
                string root;
                _mappings.TryGetValue(WorkSectionDrive, out root);
                return root;
            }
        }

        public bool IsMapped(char drive)
        {
            return _mappings.ContainsKey(drive);
        }

        public void MapPublicSection()
        {
            _mappings[PublicSectionDrive] = _filePmsSvc.GetPublicRootPath();
        }

        public void MapExchangeSection()
        {
            _mappings[ExchangeSectionDrive] = _filePmsSvc.GetExchangeRootPath();
        }

        public void MapPrivateSection()
        {
            _mappings[PrivateSectionDrive] = _filePmsSvc.GetPrivateRootPath(_logOnSvc.Me.Id);
        }

        public void MapWorkSection(string path)
        {
            _mappings[WorkSectionDrive] = path;
        }

        public void Unmap(char drive)
        {
            _mappings.Remove(drive);
        }

        /// <summary>
        /// A folder of the server's public, exchange or private section can become the work drive,
        /// where there are drive letters: the work drive is shown as a disk of the computer, and
        /// a system without drive letters has no such disk to show.
        /// </summary>
        public bool CanMapWorkDrive(IFolder folder)
        {
            if (!folder.IsFileSystemItem || folder.IsFixed || Path.DirectorySeparatorChar != '\\')
                return false;
            foreach (string root in new string[] { _filePmsSvc.GetPublicRootPath(), _filePmsSvc.GetExchangeRootPath(), _filePmsSvc.GetPrivateRootPath(_logOnSvc.Me.Id) })
            {
                if (folder.FullPath.StartsWith(root.TrimEnd('\\', '/') + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
