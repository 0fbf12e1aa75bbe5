using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.MessageFolderPart
{
    /// <summary>
    /// The module's controller: the folder view is shown by the station that uses it (MyMessageStation), so
    /// there is nothing to set up here.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
        }
    }
}
