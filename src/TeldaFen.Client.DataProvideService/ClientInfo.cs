/*
 * Records a client connection: the client's IP address held as a long, its user id and its logon
 * time, fixed by the constructor and exposed read-only through IClientInfo.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 客户端信息实现
    /// </summary>
    class ClientInfo : IClientInfo {
        #region 字段
        long _ipAddress;
        int _userId;
        DateTime _logOnTime;
        #endregion

        #region 构造函数
        /// <summary>
        /// 客户端信息构造
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="userId"></param>
        /// <param name="logOnTime"></param>
        public ClientInfo(long ipAddress, int userId, DateTime logOnTime) {
            // All three values are set only here and the interface offers getters alone, so a
            // ClientInfo never changes after construction.
            _ipAddress = ipAddress; _userId = userId; _logOnTime = logOnTime;
        }
        #endregion

        #region IClientInfo 成员

        /// <summary>
        /// 客户端IP地址
        /// </summary>
        long IClientInfo.IPAddress { get { return _ipAddress; } }

        /// <summary>
        /// 用户Id
        /// </summary>
        int IClientInfo.UserId { get { return _userId; } }

        /// <summary>
        /// 登录时间
        /// </summary>
        DateTime IClientInfo.LogOnTime { get { return _logOnTime; } }
        #endregion


    }
}
