namespace TeldaFen.Client.ExplorerStation.Constants
{
    /// <summary>
    /// The IDs of the two explorer stations' work items: the names of their shell dock windows,
    /// which StationSelected and StationDeselecting carry.
    /// </summary>
    public class WorkItemIds
    {
        public const string ExplorerStation1 = "ExplorerStation1";
        public const string ExplorerStation2 = "ExplorerStation2";
    }
}
