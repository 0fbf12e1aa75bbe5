/*
 * Provides the group boundary rows of a catalog grid through ICatalogRow. The three-argument
 * constructor makes a GroupBegin row with a name and flags; the parameterless one makes a GroupEnd
 * row with a null name and false flags. CatalogXmlParser.ProcessGroup adds a begin row, then the
 * group's attribute rows, then an end row, so each pair brackets its group in the flat binding
 * list. All members are explicit interface implementations, reachable only through an ICatalogRow
 * reference.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogPart
{
    internal class CatalogGroupBindWrapper : TeldaFen.Interface.ICatalogRow
    {
        private string _name = null;
        private TeldaFen.Interface.CatalogRowType _type;
        private bool _notNull;
        private bool _repeatable;

        public CatalogGroupBindWrapper(string name, bool notNull, bool repeatable)
        {
            _name = name;
            _type = CatalogRowType.GroupBegin;
            _notNull = notNull;
            _repeatable = repeatable;
        }

        public CatalogGroupBindWrapper()
        {
            _type = CatalogRowType.GroupEnd;
        }

        #region ICatalogRow 成员

        /// <summary>
        /// Copies the name and flags through the begin constructor, then overwrites _type in the
        /// initializer so that a cloned end row stays GroupEnd.
        /// </summary>
        TeldaFen.Interface.ICatalogRow TeldaFen.Interface.ICatalogRow.Clone()
        {
            return new CatalogGroupBindWrapper(_name, _notNull, _repeatable) { _type = _type };
        }

        string TeldaFen.Interface.ICatalogRow.Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Group rows carry no content; the setter discards any value.
        /// </summary>
        string TeldaFen.Interface.ICatalogRow.Content
        {
            get { return null; }
            set { }
        }

        TeldaFen.Interface.CatalogRowType TeldaFen.Interface.ICatalogRow.Type
        {
            get { return _type; }
        }

        bool TeldaFen.Interface.ICatalogRow.NotNull
        {
            get { return _notNull; }
        }

        bool TeldaFen.Interface.ICatalogRow.Repeatable
        {
            get { return _repeatable; }
        }

        /// <summary>
        /// A boundary row never reports itself as inside a group, and setting the flag has no
        /// effect.
        /// </summary>
        bool TeldaFen.Interface.ICatalogRow.IsInGroup
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// End rows report 1 and begin rows report 0.
        /// </summary>
        int TeldaFen.Interface.ICatalogRow.Hide
        {
            get 
            {
                if (_type == CatalogRowType.GroupEnd)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        #endregion
    }
}
