namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// Read-only search inputs from the catalog search view: three keyword names, name and content
    /// texts, and the keyword matching mode.
    /// </summary>
    public interface ICatalogSearchView
    {
        ///<summary>
        /// 第1关键字名称
        ///</summary>
        string Keyword1 { get; }

        /// <summary>
        /// 第2关键字名称
        /// </summary>
        string Keyword2 { get; }

        /// <summary>
        /// 第3关键字名称
        /// </summary>
        string Keyword3 { get; }

        /// <summary>
        /// 编目名称搜索名称
        /// </summary>
        string CatalogName { get; }

        /// <summary>
        /// 编目内容搜索名称
        /// </summary>
        string CatalogContent { get; }

        /// <summary>
        /// 关键字匹配方式
        /// </summary>
        bool IsKeywordMode { get; }
    }
}
