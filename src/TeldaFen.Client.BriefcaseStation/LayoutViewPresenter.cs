/*
 * Builds the file list for the current category. It reads briefcase entries from the service,
 * wraps each entry that exists on disk as a file or folder item under a new BriefcaseSection, and
 * publishes that section through DisplayFolderContent. Refresh runs on the layout view's first
 * idle pass, on the global RefreshBriefcase topic, and on ChangeBriefcaseCategory, which first
 * stores the new category id. Station selection events add custom toolbar buttons, or remove all
 * of them, when the station name is "BriefcaseStation".
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using TeldaFen.Client.Infrastructure.Interface;
    using TeldaFen.Interface;
    using TeldaFen.Interface.Services;

    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        /// <summary>
        /// WorkItem scope limits delivery to subscribers in this module's WorkItem.
        /// </summary>
        [EventPublication("DisplayFolderContent", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IFolder>> DisplayFolderContent;

        /// <summary>
        /// Stays 0 until a ChangeBriefcaseCategory event arrives.
        /// </summary>
        private int _currentCategory = 0;
        
        public IBriefcaseService BriefcaseSvc
        {
            get
            {
                return WorkItem.Services.Get<IBriefcaseService>();
            }
        }

        public void Refresh()
        {
            // A fresh section with no parent is built on every refresh.
            BriefcaseSection browser = new BriefcaseSection(null);

            List<IBasicFile> subfiles = new List<IBasicFile>();

            IEnumerable<IBriefcase> briefcases = BriefcaseSvc.GetBriefcaseFiles(_currentCategory);

            foreach (var bfile in briefcases)
            {
                // A linear search over the items already added drops entries whose path repeats
                // exactly. Example: entries [a, a, b] give two items.
                IBasicFile file = subfiles.Find(delegate(IBasicFile @item)
                {
                    return @item.FullPath.Equals(bfile.FilePath);
                });

                if (file == null)
                {
                    // Disk existence is checked on each refresh. An entry that is neither an
                    // existing file nor an existing directory is left out of the list but stays in
                    // the service.
                    if (File.Exists(bfile.FilePath))
                    {
                        subfiles.Add(new BriefcaseFileItem(browser, bfile.FilePath));
                    }
                    else if (Directory.Exists(bfile.FilePath))
                    {
                        subfiles.Add(new BriefcaseFolderItem(browser, bfile.FilePath));
                    }
                }
            }

            browser.SaveResult(subfiles);

            if (DisplayFolderContent != null)
            {
                try
                {
                    DisplayFolderContent(this, new TeldaFen.Client.Infrastructure.Interface.EventArgs<IFolder>(browser));
                }
                catch (Exception ex)
                {
                    ex.GetHashCode();
                    // A subscriber's exception propagates to the caller, and a bare throw keeps
                    // its stack trace.
                    throw;
                }
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #region EventSubscription


        [EventSubscription("RefreshBriefcase", ThreadOption.UserInterface)]
        public void OnRefreshBriefcase(object sender, EventArgs eventArgs)
        {
            Refresh();
        }
        
        /// <summary>
        /// This overload shares a name with the handler above. The broker binds each one by its
        /// topic attribute.
        /// </summary>
        [EventSubscription("ChangeBriefcaseCategory", ThreadOption.UserInterface)]
        public void OnRefreshBriefcase(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<int> eventArgs)
        {
            _currentCategory = eventArgs.Data;
            Refresh();
        }
        #endregion

        #region EventSubscription


        [EventSubscription("StationSelected", ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, EventArgs eventArgs)
        {
            // The payload is the selected station's name, and other stations are ignored.
            if ((eventArgs as TeldaFen.Client.Infrastructure.Interface.EventArgs<string>).Data != "BriefcaseStation")
                return;

            var shellUIExtensionSvc = WorkItem.Services.Get<IShellUIExtensionService>();

            shellUIExtensionSvc.AddCustomAppToolBarButton();
        }

        [EventSubscription("StationDeselecting", ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<string> eventArgs)
        {
            if (eventArgs.Data != "BriefcaseStation")
                return;

            WorkItem.Services.Get<IShellUIExtensionService>().RemoveAll();
        }




        #endregion

    }
}
