using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.Infrastructure.Interface
{
    /// <summary>
    /// Base of the controllers that set a work item up; the builder injects the work item it is
    /// built in.
    /// </summary>
    public abstract class WorkItemController : IWorkItemController
    {
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public virtual void Run()
        {
        }

        /// <summary>
        /// Builds the view as a smart part of the work item and shows it in the named workspace
        /// (looked for in the parent work items too). A modal window workspace returns once the
        /// window is closed.
        /// </summary>
        protected TView ShowViewInWorkspace<TView>(string workspaceName)
        {
            TView view = WorkItem.SmartParts.AddNew<TView>();
            WorkItem.Workspaces[workspaceName].Show(view);
            return view;
        }
    }
}
