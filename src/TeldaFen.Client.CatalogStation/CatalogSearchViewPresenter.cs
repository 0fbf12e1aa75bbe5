using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.CatalogStation.Constants;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// Runs a catalog search and publishes the items found, as one virtual folder, to the file list
    /// of this station.
    /// </summary>
    public class CatalogSearchViewPresenter : Presenter<ICatalogSearchView>
    {
        [EventPublication(EventTopicNames.DisplayFolderContent, PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IFolder>> DisplayFolderContent;

        public ICatalogService CatalogSvc
        {
            get { return WorkItem.Services.Get<ICatalogService>(); }
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Keyword mode searches the full text for every keyword given; otherwise the catalog name
        /// and the catalog content are matched as parts of the text, and empty fields match all.
        /// </summary>
        public void Search()
        {
            Cursor.Current = Cursors.WaitCursor;
            IEnumerable<ICatalog> catalogs;
            if (View.IsKeywordMode)
            {
                catalogs = CatalogSvc.GetCatalogsFullTextSearch(string.Join(" ", NonEmpty(View.Keyword1, View.Keyword2, View.Keyword3).ToArray()));
            }
            else
            {
                // The query takes no values: every catalog is read and the typed text matched here.
                List<ICatalog> matched = new List<ICatalog>();
                foreach (ICatalog catalog in CatalogSvc.GetCatalogsByHql("from Catalog"))
                {
                    if (Holds(catalog.Name, View.CatalogName) && Holds(catalog.Catalog, View.CatalogContent))
                        matched.Add(catalog);
                }
                catalogs = matched;
            }

            CatalogSearchSection section = new CatalogSearchSection(null);
            section.SaveResult(ToItems(section, catalogs));
            if (DisplayFolderContent != null)
            {
                DisplayFolderContent(this, new EventArgs<IFolder>(section));
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One item per path: a backed-up catalog is shown on its backup device, a path found here as
        /// a local file or folder, and any other path as an item of the server that holds it.
        /// </summary>
        private List<IBasicFile> ToItems(IFolder section, IEnumerable<ICatalog> catalogs)
        {
            List<IBasicFile> items = new List<IBasicFile>();
            List<string> paths = new List<string>();
            IEnumerable<ICatalogBackupDevice> devices = null;
            foreach (ICatalog catalog in catalogs)
            {
                if (paths.Contains(catalog.FilePath))
                    continue;
                paths.Add(catalog.FilePath);
                if (catalog.BackupId != 0)
                {
                    if (devices == null)
                        devices = CatalogSvc.GetCatalogBackupDevices();
                    ICatalogBackupDevice device = null;
                    foreach (ICatalogBackupDevice d in devices)
                    {
                        if (d.Id == catalog.BackupId)
                            device = d;
                    }
                    items.Add(new CatalogOffLineItem(section, catalog.FilePath, catalog.BackupTime,
                        device == null ? null : device.Serial, device == null ? null : device.RemotePath));
                }
                else if (File.Exists(catalog.FilePath))
                {
                    items.Add(new CatalogFileItem(section, catalog.FilePath));
                }
                else if (Directory.Exists(catalog.FilePath))
                {
                    items.Add(new CatalogFolderItem(section, catalog.FilePath));
                }
                else
                {
                    items.Add(new CatalogOtherServerItem(section, catalog.FilePath, catalog.Server));
                }
            }
            return items;
        }

        private static List<string> NonEmpty(params string[] words)
        {
            List<string> result = new List<string>();
            foreach (string word in words)
            {
                if (word.Trim().Length > 0)
                    result.Add(word.Trim());
            }
            return result;
        }

        /// <summary>
        /// An empty field matches every catalog; otherwise the text must hold it, in any case.
        /// </summary>
        private static bool Holds(string text, string part)
        {
            return part.Trim().Length == 0 || (text ?? "").IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
