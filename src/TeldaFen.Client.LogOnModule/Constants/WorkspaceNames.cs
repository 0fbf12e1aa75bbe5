/*
 * Inherits the infrastructure workspace and event topic name constants into this module's
 * namespace through two empty subclasses.
 */
#region

using TeldaFen.Client.Infrastructure.Interface.Constants;

#endregion

namespace TeldaFen.Client.LogOnModule.Constants
{
    public class WorkspaceNames : TeldaFen.Client.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
    public class EventTopicNames : TeldaFen.Client.Infrastructure.Interface.Constants.EventTopicNames
    {
    }

}
