/*
 * Holds one backup device's id, serial and remote path as a serializable value object whose
 * properties are reachable only through an ICatalogBackupDevice reference.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 备份设备类
    /// </summary>
    [Serializable]
    class CatalogBackupDevice : ICatalogBackupDevice {
        #region 字段
        /// <summary>
        /// Id is zero and both strings are empty until assigned; the values are stored exactly as
        /// given.
        /// </summary>
        int _id;
        string _serial = "";
        string _remotePath = "";
        #endregion

        #region ICatalogBackupDevice 成员

        /// <summary>
        /// Because the interface is implemented explicitly, code that holds the concrete class must
        /// cast it to ICatalogBackupDevice to read or set these values.
        /// </summary>
        int ICatalogBackupDevice.Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        string ICatalogBackupDevice.Serial {
            get {
                return _serial;
            }
            // Nothing is checked here, so assigning null replaces the empty-string default and
            // later readers get null.
            set {
                _serial = value;
            }
        }

        string ICatalogBackupDevice.RemotePath {
            get {
                return _remotePath;
            }
            set {
                _remotePath = value;
            }
        }

        #endregion
    }
}
