using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace TeldaFen.Client.Infrastructure.Library.Services
{
    /// <summary>
    /// Finds the workspace showing a smart part among those of the work item and its parents.
    /// </summary>
    [Service(typeof(IWorkspaceLocatorService), AddOnDemand = true)]
    public class WorkspaceLocatorService : IWorkspaceLocatorService
    {
        public IWorkspace FindContainingWorkspace(WorkItem workItem, object smartPart)
        {
            for (WorkItem current = workItem; current != null; current = current.Parent)
            {
                foreach (KeyValuePair<string, IWorkspace> pair in current.Workspaces)
                {
                    if (pair.Value.SmartParts.Contains(smartPart))
                        return pair.Value;
                }
            }
            return null;
        }
    }
}
