/*
 * Converts between real storage paths and display paths built from section names. At construction
 * it asks the permission service for each section root, including the current user's private root,
 * and records (root, name) pairs. Both directions scan the pairs in that order and stop at the
 * first match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.FileSystemServiceModule;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FileSystemServiceModule.Services {
    [Service(typeof(IPathTranslateService), AddOnDemand = true)]
    public class PathTranslateServiceImpl : IPathTranslateService{
        /// <summary>
        /// Order matters: the first matching entry wins in both directions.
        /// </summary>
        private List<KeyValuePair<string, string>> _pathTransDir = new List<KeyValuePair<string, string>>();
        public PathTranslateServiceImpl(
            [ServiceDependency]ILogOnService logOnSvc,
            [ServiceDependency]IFilePermissionService filePmsSvc) {
            Add(filePmsSvc.GetPublicRootPath(), SectionNames.PUBLIC);
            Add(filePmsSvc.GetExchangeRootPath(), SectionNames.EXCHANGE);
            Add(filePmsSvc.GetPrivateRootPath(logOnSvc.Me.Id), SectionNames.PRIVATE);
            Add(filePmsSvc.GetMessageRootPath(), SectionNames.MESSAGE);
            Add(filePmsSvc.GetPublicTrashRootPath(), SectionNames.PUBLIC_TRASH);
            Add(filePmsSvc.GetExchangeTrashRootPath(), SectionNames.EXCHANGE_TRASH);
            Add(filePmsSvc.GetPrivateTrashRootPath(), SectionNames.PRIVATE_TRASH);
            // The parent of the public trash root is added last, so the more specific trash roots
            // above are matched first.
            Add(Path.GetDirectoryName(filePmsSvc.GetPublicTrashRootPath()), SectionNames.TRASH_ROOT);
        }

        private void Add(string path, string name) {
            _pathTransDir.Add(new KeyValuePair<string, string>(path, name));
        }

        /// <summary>
        /// Matches anywhere in the path with ordinal comparison, and Replace swaps every
        /// occurrence, not just a leading one.
        /// </summary>
        private bool TryReplace(ref string path, string head, string replacedHead) {
            if (path.Contains(head)) {
                path = path.Replace(head, replacedHead);
                return true;
            }
            return false;
        }

        string IPathTranslateService.ToDisplayPath(string realPath) {
            // A null real path displays as an empty string; ToRealPath has no such check.
            if (realPath == null)
                return string.Empty;
            string ret = realPath;
            foreach (var item in _pathTransDir) {
                if(TryReplace(ref ret, item.Key, item.Value))
                    break;
            }
            return ret;
        }

        string IPathTranslateService.ToRealPath(string dispPath) {
            string ret = dispPath;
            foreach (var item in _pathTransDir) {
                // A section name is mapped back only at the start, so a folder named like a
                // section keeps its name.
                if (ret.StartsWith(item.Value, StringComparison.Ordinal)) {
                    // For example, with root "R\pub" mapped to PUBLIC, PUBLIC + "\a.txt" becomes
                    // "R\pub\a.txt".
                    ret = item.Key + ret.Substring(item.Value.Length);
                    break;
                }
            }
            return ret;
        }
    }
}
