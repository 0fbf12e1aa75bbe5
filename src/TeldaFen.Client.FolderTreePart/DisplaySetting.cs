/*
 * Holds six show/hide flags, one per folder category, as a plain serializable object behind
 * IDisplaySetting with no logic beyond storing each flag.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace TeldaFen.Client.FolderTreePart {
    /// <summary>
    /// Marked serializable so the whole object, private flags included, can be persisted or copied
    /// by runtime serialization, which records the field names.
    /// </summary>
    [Serializable]
    public class DisplaySetting : IDisplaySetting {
        /// <summary>
        /// All six flags start true, so a freshly built setting shows every category until a caller
        /// turns one off.
        /// </summary>
        private bool _showLocal = true;
        private bool _showPublic = true;
        private bool _showExchange = true;
        private bool _showPrivate = true;
        private bool _showWork = true;
        private bool _showSearch = true;

        #region IDisplaySetting メンバ

        /// <summary>
        /// Each property reads or writes its backing field directly; the setters do no validation
        /// and raise no change notification.
        /// </summary>
        public bool ShowLocal {
            get {
                return this._showLocal;
            }
            set {
                this._showLocal = value;
            }
        }

        public bool ShowPublic {
            get {
                return this._showPublic;
            }
            set {
                this._showPublic = value;
            }
        }

        public bool ShowExchange {
            get {
                return this._showExchange;
            }
            set {
                this._showExchange = value;
            }
        }

        public bool ShowPrivate {
            get {
                return this._showPrivate;
            }
            set {
                this._showPrivate = value;
            }
        }

        public bool ShowWork {
            get {
                return this._showWork;
            }
            set {
                this._showWork = value;
            }
        }

        public bool ShowSearch {
            get {
                return this._showSearch;
            }
            set {
                this._showSearch = value;
            }
        }

        #endregion    
    }

}
