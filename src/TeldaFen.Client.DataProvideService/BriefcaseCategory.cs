/*
 * Holds one briefcase category record as a serializable data object: an id, a parent id, an owner
 * user id, a sort value and a name, each read and written only through the IBriefcaseCategory
 * interface.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 公文包目录
    /// </summary>
    [Serializable]
    class BriefcaseCategory : IBriefcaseCategory {
        #region 字段
        int _id;
        int _parentId;
        int _userId;
        int _sort;
        /// <summary>
        /// Starts as an empty string rather than null, so Name read before any assignment yields
        /// empty text, while the int fields start at 0.
        /// </summary>
        string _name = "";
        #endregion

        #region IBriefcaseCategory 成员

        /// <summary>
        /// The properties are explicit interface implementations, so code holding a
        /// BriefcaseCategory typed variable must cast it to IBriefcaseCategory to reach them.
        /// </summary>
        int IBriefcaseCategory.Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        int IBriefcaseCategory.ParentId {
            get {
                return _parentId;
            }
            set {
                _parentId = value;
            }
        }

        int IBriefcaseCategory.UserId {
            get {
                return _userId;
            }
            set {
                _userId = value;
            }
        }

        int IBriefcaseCategory.Sort {
            get {
                return _sort;
            }
            set {
                _sort = value;
            }
        }

        string IBriefcaseCategory.Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        #endregion
    }
}
