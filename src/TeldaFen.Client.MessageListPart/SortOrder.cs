namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// None is the default value. cLVSorter inverts only for Descending, so None sorts like
    /// Ascending.
    /// </summary>
    public enum SortOrder
    {
        None,
        Ascending,
        Descending
    }
}
