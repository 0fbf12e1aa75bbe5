/*
 * Carries descriptive text about one file path, such as title, actors, main content, directors,
 * photographers, location, duration and packaging, as a serializable object reached through
 * IFileExtInfo2. The path is fixed by the constructor, and every other field is a plain string
 * that starts empty.
 */
using System;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 文件扩展信息类
    /// </summary>
    [Serializable]
    class FileExtInfo2 : IFileExtInfo2 {
        #region 字段
        string _path;
        string _title = "";
        string _actors = "";
        string _mainContent = "";
        string _directors = "";
        string _photographers = "";
        string _location = "";
        /// <summary>
        /// Duration is kept as free text, so no unit or format is enforced here.
        /// </summary>
        string _duration = "";
        string _packaging = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// The path is stored as given and has only a getter on the interface, so it cannot change
        /// after construction, and the remaining fields stay empty strings until their setters run.
        /// </summary>
        public FileExtInfo2(string path) {
            _path = path;
        }
        #endregion

        #region IFileExtInfo2 成员

        string IFileExtInfo2.Path {
            get { return _path; }
        }

        string IFileExtInfo2.Title {
            get {
                return _title;
            }
            set {
                _title = value;
            }
        }

        string IFileExtInfo2.Actors {
            get {
                return _actors;
            }
            set {
                _actors = value;
            }
        }

        string IFileExtInfo2.MainContent {
            get {
                return _mainContent;
            }
            set {
                _mainContent = value;
            }
        }

        string IFileExtInfo2.Directors {
            get {
                return _directors;
            }
            set {
                _directors = value;
            }
        }

        string IFileExtInfo2.Photographers {
            get {
                return _photographers;
            }
            set {
                _photographers = value;
            }
        }

        string IFileExtInfo2.Location {
            get {
                return _location;
            }
            set {
                _location = value;
            }
        }

        string IFileExtInfo2.Duration {
            get {
                return _duration;
            }
            set {
                _duration = value;
            }
        }

        string IFileExtInfo2.Packaging {
            get {
                return _packaging;
            }
            set {
                _packaging = value;
            }
        }

        #endregion

    }
}
