/*
 * Serves the log interface by calling the operation log web service and turning its reply into
 * native log items. GetLogItems converts both times with EntityConverter.ToWeb, sends the op code
 * as its integer value, and converts each returned entry with EntityConverter.ToNative.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.WebServiceProxyModule.LogWS;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    /// <summary>
    /// Proxy from the log interface to the operation log web service.
    /// </summary>
    public class LogServiceProxy : ILogService
    {
        private IDataStructProvideService _dataProvider;
        private ILogOnService _logOnSvc;
        private WebServiceHolder<LogService> _logWS = new WebServiceHolder<LogService>();

        public LogServiceProxy([ServiceDependency]IDataStructProvideService dataProvider, [ServiceDependency]ILogOnService logOnSvc)
        {
            _dataProvider = dataProvider;
            _logOnSvc = logOnSvc;
        }

        #region ILogService 成员

        public virtual IEnumerable<ILogItem> GetLogItems(DateTime startTime, DateTime endTime, int userId, OpCodeType opCode)
        {
            List<ILogItem> list = new List<ILogItem>();
            // The op code goes to the service as a plain number, so the client and the server must
            // agree on the numeric values of OpCodeType.
            foreach (LogItem item in EntityConverter.NullToEmptyArray(_logWS.Service.GetLogItems(
                EntityConverter.ToWeb(startTime), EntityConverter.ToWeb(endTime), userId, (int)opCode)))
            {
                list.Add(EntityConverter.ToNative(item));
            }
            return list;
        }

        #endregion
    }
}
