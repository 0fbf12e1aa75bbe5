using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// One row of the template grid: an item, or the head or end of a group.
    /// </summary>
    public class CatalogTempItemBindWrapper : ICatalogTempRow
    {
        public CatalogTempItemBindWrapper(string name, string alterName, CatalogRowType type, bool notNull, bool repeatable)
        {
            Name = name;
            AlterName = alterName;
            Type = type;
            NotNull = notNull;
            Repeatable = repeatable;
        }

        public string Name { get; set; }

        public string AlterName { get; set; }

        public CatalogRowType Type { get; set; }

        /// <summary>
        /// The type as the grid shows it.
        /// </summary>
        public string TypeName
        {
            get { return CatalogTempTypeTranslator.Instance[Type]; }
        }

        public bool NotNull { get; set; }

        public bool Repeatable { get; set; }
    }
}
