/*
 * Holds one domain server entry as a serializable data object: id, server name and server IP, read
 * and written only through IDomainServer.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 域名服务器类
    /// </summary>
    [Serializable]
    class DomainServer : IDomainServer {
        #region 字段
        int _id;
        string _serverName = "";
        /// <summary>
        /// The IP is kept as plain text and is never parsed or checked here, and both strings start
        /// empty rather than null.
        /// </summary>
        string _serverIP = "";
        #endregion

        #region IDomainServer 成员

        int IDomainServer.Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        string IDomainServer.ServerName {
            get {
                return _serverName;
            }
            set {
                _serverName = value;
            }
        }

        string IDomainServer.ServerIP {
            get {
                return _serverIP;
            }
            set {
                _serverIP = value;
            }
        }

        #endregion
    }
}
