/*
 * Presenter for the search settings view, using Composite UI commands and the event broker.
 * Incoming "SearchPathSet" and "SearchPathAdd" events are forwarded to the view. SearchPathChanged
 * switches the "SearchFiles" command on or off. When that command runs, the handler reads path,
 * condition and both extra SQL strings from the view. It runs the file search synchronously under
 * a wait cursor and publishes the files as "SaveSearchResult". Services are fetched from the
 * WorkItem on each property access rather than cached.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Client.SearchSettingPart.Constants;
using TeldaFen.Client.SearchSettingPart.Properties;
using System.Windows.Forms;

namespace TeldaFen.Client.SearchSettingPart
{
    public class SearchSettingViewPresenter : Presenter<ISearchSettingView>
    {
        /// <summary>
        /// Private backing delegate, so FireSaveSearchResult can invoke subscribers that the event
        /// broker attaches through the public event's add and remove.
        /// </summary>
        private event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<IEnumerable<IFile>>> _saveSearchResult;

        /// <summary>
        /// With WorkItem scope, the broker delivers this only to "SaveSearchResult" subscribers in
        /// the same work item as this presenter.
        /// </summary>
        [EventPublication("SaveSearchResult", PublicationScope.WorkItem)]
        public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<IEnumerable<IFile>>> SaveSearchResult
        {
            add { _saveSearchResult += value; }
            remove { _saveSearchResult -= value; }
        }

        public IDataStructProvideService DataProvider
        {
            // Looked up on each get; the result depends on what the WorkItem has registered at
            // that moment.
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }

        private IFileSearchService SearchSvc
        {
            get
            {
                return this.WorkItem.Services.Get<IFileSearchService>();
            }
        }

        /// <summary>
        /// Whether the second extra info can be searched, as the properties dialog decides when it
        /// shows its page.
        /// </summary>
        public bool IsSupportExtInfo2
        {
            get { return this.WorkItem.Services.Get<IFileSystemService>().IsSupportExtInfo2(); }
        }

        public IPathTranslateService PathTranslator
        {
            get
            {
                return this.WorkItem.Services.Get<IPathTranslateService>();
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// enable or disable the Search command according to the search path
        /// </summary>
        /// <param name="path"></param>
        public void SearchPathChanged(string path)
        {
            // Assumes a command named "SearchFiles" exists in the WorkItem; for example, null or
            // "" gives Disabled, and "C:\\" gives Enabled.
            this.WorkItem.Commands["SearchFiles"].Status = (CanSearch(path) ? CommandStatus.Enabled : CommandStatus.Disabled);
        }

        private bool CanSearch(string path)
        {
            // Only null and empty block searching; a whitespace-only path counts as searchable.
            return (!string.IsNullOrEmpty(path));
        }
        /// <summary>
        /// Search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler("SearchFiles")]
        public void SearchFilesCmd(object sender, EventArgs args)
        {
            // change cursor
            Cursor.Current = Cursors.WaitCursor;
            // Runs on the calling UI thread, so the form stays busy until the search service
            // returns.
            IEnumerable<IFile> huges = this.SearchSvc.Search(this.View.Path,
                this.View.Condition,this.View.ExtInfoSql,this.View.ExtInfo2Sql);
            // The result is handed over without copying or filtering; with no subscribers it is
            // simply dropped.
            FireSaveSearchResult(huges);
            // change back
            Cursor.Current = Cursors.Default;
        }
        #region Event subscribe
        /// <summary>
        /// UserInterface threading makes the broker call this on the UI thread, so the view may be
        /// updated directly.
        /// </summary>
        [EventSubscription("SearchPathSet", ThreadOption.UserInterface)]
        public void OnSearchPathSet(Object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<string> eventArgs)
        {
            String path = eventArgs.Data;
            this.View.SetSearchPath(path);
        }
        [EventSubscription("SearchPathAdd", ThreadOption.UserInterface)]
        public void OnSearchPathAdd(Object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<string> eventArgs)
        {
            String path = eventArgs.Data;
            this.View.AddSearchPath(path);
        }
        #endregion

        #region Fire event
        protected virtual void FireSaveSearchResult(IEnumerable<IFile> result)
        {
            // Null when no subscriber is attached; invoking it then would throw.
            if (_saveSearchResult != null)
                _saveSearchResult(this, new TeldaFen.Client.Infrastructure.Interface.EventArgs<IEnumerable<IFile>>(result));
        }
        #endregion
    }
}
