using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Client.Infrastructure.Library.Services;

namespace TeldaFen.Client.Infrastructure.Interface
{
    /// <summary>
    /// Base of the presenters: the builder injects the work item, the view hands itself over
    /// through View.
    /// </summary>
    public abstract class Presenter<TView> : IDisposable
    {
        private TView _view;

        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public TView View
        {
            get { return _view; }
            set
            {
                _view = value;
                OnViewSet();
            }
        }

        /// <summary>
        /// Called each time View is set.
        /// </summary>
        protected virtual void OnViewSet()
        {
        }

        /// <summary>
        /// Called by the view once it is loaded.
        /// </summary>
        public virtual void OnViewReady()
        {
        }

        /// <summary>
        /// Closes the view in the workspace that shows it.
        /// </summary>
        protected void CloseView()
        {
            IWorkspace workspace = WorkItem.Services.Get<IWorkspaceLocatorService>(true).FindContainingWorkspace(WorkItem, View);
            if (workspace != null)
                workspace.Close(View);
        }

        /// <summary>
        /// Leaves the work item, which unhooks the presenter's event subscriptions and command
        /// handlers.
        /// </summary>
        public void Dispose()
        {
            WorkItem.Items.Remove(this);
        }
    }
}
