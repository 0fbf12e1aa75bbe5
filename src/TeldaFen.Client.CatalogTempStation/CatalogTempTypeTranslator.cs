/*
 * Builds one lookup, created by the static field initializer, from each template row type to a
 * display string from the assembly's resources. Rows in the template grid read it through the
 * indexer to fill their type column.
 */
using System.Collections.Generic;
using TeldaFen.Interface;
using TeldaFen.Client.CatalogTempStation.Properties;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// Singleton that maps template row types to their display names; a type not in the map gives
    /// null.
    /// </summary>
    public class CatalogTempTypeTranslator
    {
        private static CatalogTempTypeTranslator _instance = new CatalogTempTypeTranslator();

        private Dictionary<CatalogRowType, string> typeNames = new Dictionary<CatalogRowType, string>();

        public static CatalogTempTypeTranslator Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// The resource strings are copied into the map once, here, so the indexer returns these
        /// same values for the life of the instance.
        /// </summary>
        private CatalogTempTypeTranslator()
        {
            // Nine row types get a name, including the group begin and end markers.
            typeNames[CatalogRowType.String] = Resources.TypeString;
            typeNames[CatalogRowType.Memo] = Resources.TypeMemo;
            typeNames[CatalogRowType.BigMemo] = Resources.TypeBigMemo;
            typeNames[CatalogRowType.Integer] = Resources.TypeInteger;
            typeNames[CatalogRowType.Date] = Resources.TypeDate;
            typeNames[CatalogRowType.Time] = Resources.TypeTime;
            typeNames[CatalogRowType.DateTime] = Resources.TypeDateTime;
            typeNames[CatalogRowType.GroupBegin] = Resources.TypeGroupBegin;
            typeNames[CatalogRowType.GroupEnd] = Resources.TypeGroupEnd;
        }

        public string this[CatalogRowType type]
        {
            get
            {
                string ret = null;
                if (typeNames.TryGetValue(type, out ret))
                    return ret;
                return null;
            }
        }
    }
}
