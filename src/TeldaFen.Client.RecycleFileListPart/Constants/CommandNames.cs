namespace TeldaFen.Client.RecycleFileListPart.Constants
{
    /// <summary>
    /// The shared command names, and the commands of the recycle file list.
    /// </summary>
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {
        public const string UndeleteRecycleFiles = "UndeleteRecycleFiles";
        public const string DeleteRecycleFiles = "DeleteRecycleFiles";
        public const string RefreshRecycleFiles = "RefreshRecycleFiles";
    }
}
