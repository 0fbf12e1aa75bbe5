/*
 * Holds one cached vsxml entry as a serializable data object behind ICatalogTemp: id, name,
 * content, lock and delete flags, modification time and the lock token. Each setter stores its
 * value on its own, so keeping Locked and LockedByToken consistent with each other is up to the
 * caller.
 */
using System;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// vsxml缓存信息
    /// </summary>
    [Serializable]
    class CatalogTemp : ICatalogTemp {
        #region 构造

        /// <summary>
        /// Leaves every field at its initializer or default, so all values come through the
        /// interface setters.
        /// </summary>
        public CatalogTemp() {
        }

        #endregion
        #region 属性

        int _id;
        string _name = "";
        string _content = "";
        bool _locked;
        bool _deleted;
        /// <summary>
        /// Has no initializer, so ModifyTime reads as DateTime.MinValue until it is set.
        /// </summary>
        DateTime _modifyTime;
        /// <summary>
        /// Unlike name and content it has no initializer, so it is null rather than empty until
        /// assigned.
        /// </summary>
        string _lockedByToken;
        /// <summary>
        /// 编号
        /// </summary>
        int ICatalogTemp.Id {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        string ICatalogTemp.Name {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        string ICatalogTemp.Content {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        bool ICatalogTemp.Locked {
            get { return _locked; }
            set { _locked = value; }
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        bool ICatalogTemp.Deleted {
            get { return _deleted; }
            set { _deleted = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        DateTime ICatalogTemp.ModifyTime {
            get { return _modifyTime; }
            set { _modifyTime = value; }
        }
        /// <summary>
        /// 锁定标识
        /// </summary>
        string ICatalogTemp.LockedByToken {
            get { return _lockedByToken; }
            set { _lockedByToken = value; }
        }
        #endregion
    }
}
