/*
 * Carries extended information for one file path: width, height, an expiry time, a free info
 * string and a material type. All of these can be set through IFileExtInfo except the path, which
 * is fixed by the constructor.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 文件扩展信息类
    /// </summary>
    [Serializable]
    class FileExtInfo : IFileExtInfo {
        #region 字段
        string _path;
        int _width = 0;
        int _height = 0;
        /// <summary>
        /// Unless ExpireTime is assigned, a new instance carries the MAX_DATETIME constant of
        /// DataStructProvideService, while width and height start at 0.
        /// </summary>
        DateTime _expireTime = Services.DataStructProvideService.MAX_DATETIME;
        string _info = "";
        string _matType = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// The path is stored as given, null included, and the interface exposes it with a getter
        /// only, so it identifies the same file for the object's whole life.
        /// </summary>
        public FileExtInfo(string path) {
            _path = path;
        }
        #endregion

        #region IFileExtInfo 成员

        string IFileExtInfo.Path {
            get { return _path; }
        }

        int IFileExtInfo.Width {
            get {
                return _width;
            }
            set {
                _width = value;
            }
        }

        int IFileExtInfo.Height {
            get {
                return _height;
            }
            set {
                _height = value;
            }
        }

        System.DateTime IFileExtInfo.ExpireTime {
            get {
                return _expireTime;
            }
            set {
                _expireTime = value;
            }
        }

        string IFileExtInfo.Info {
            get {
                return _info;
            }
            set {
                _info = value;
            }
        }

        string IFileExtInfo.MatType {
            get {
                return _matType;
            }
            set {
                _matType = value;
            }
        }

        #endregion
    }
}
