/*
 * Wraps one catalog row's settings as an ICatalogRow. The name, type, not-null flag and repeatable
 * flag are fixed when the wrapper is built, while the content and the in-group flag can be changed
 * through the interface. Every member is an explicit interface implementation, so callers reach it
 * only through an ICatalogRow reference.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogPart
{
    /// <summary>
    /// 编目条目绑定包装器
    /// </summary>
    class CatalogItemBindWrapper : ICatalogRow
    {
        private string _name;
        private string _content;
        private CatalogRowType _type;
        private bool _notNull;
        private bool _repeatable;
        /// <summary>
        /// This is not a constructor argument, so it starts false. It changes only through
        /// ICatalogRow.IsInGroup or by being copied in Clone.
        /// </summary>
        private bool _inGroup;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="content">内容</param>
        /// <param name="type">类型</param>
        /// <param name="notNull">非空</param>
        /// <param name="repeatable">可重复</param>
        public CatalogItemBindWrapper(string name, string content, CatalogRowType type, bool notNull, bool repeatable)
        {
            _name = name;
            _content = content;
            _type = type;
            _notNull = notNull;
            _repeatable = repeatable;
        }

        ICatalogRow ICatalogRow.Clone()
        {
            // The object initializer copies _inGroup because the constructor has no parameter for
            // it. Later content edits on the copy assign the copy's own field and leave this
            // instance unchanged.
            return new CatalogItemBindWrapper(_name, _content, _type, _notNull, _repeatable) { _inGroup = _inGroup };
        }

        /// <summary>
        /// 名称
        /// </summary>
        string ICatalogRow.Name
        {
            get { return _name; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        string ICatalogRow.Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        CatalogRowType ICatalogRow.Type
        {
            get { return _type; }
        }

        /// <summary>
        /// 非空
        /// </summary>
        bool ICatalogRow.NotNull
        {
            get { return _notNull; }
        }

        /// <summary>
        /// 可重复
        /// </summary>
        bool ICatalogRow.Repeatable
        {
            get { return _repeatable; }
        }

        /// <summary>
        /// 位于组中标志
        /// </summary>
        bool ICatalogRow.IsInGroup
        {
            get
            {
                return _inGroup;
            }
            set
            {
                _inGroup = value;
            }
        }

        int ICatalogRow.Hide
        {
            get
            {
                // Rows built by this wrapper always report 0.
                return 0;
            }
        }
    }
}
