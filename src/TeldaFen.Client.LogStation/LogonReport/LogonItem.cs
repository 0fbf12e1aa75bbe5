/*
 * Holds one logon session for the report: the user name and IP come from the logon record, From is
 * that record's time, and To stays DateTime.MaxValue until SetLogOff closes the session.
 */
using System;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using System.Net;

namespace TeldaFen.Client.LogStation.LogonReport
{
    public class LogonItem
    {
        private string _name;
        private string _ip;
        private DateTime _from;
        private DateTime _to = DateTime.MaxValue;

        public string Name { get { return _name; } }
        public string IP { get { return _ip; } }
        public DateTime From { get { return _from; } }
        public DateTime To { get { return _to; } }
        /// <summary>
        /// Len is only meaningful after SetLogOff; for example, a logon at 08:15 closed with no
        /// logoff record ends at 23:59:59 the same day, giving 15:44:59.
        /// </summary>
        public TimeSpan Len { get { return _to - _from; } }

        public LogonItem(ILogItem log, ITranslateAccountIdService transSvc)
        {
            _name = transSvc.GetUserName(log.UserId);
            _ip = new IPAddress(log.IPAddress).ToString();
            _from = log.OpTime;
        }

        public void SetLogOff(ILogItem log)
        {
            if (log == null)
            {
                _to = new DateTime(_from.Year, _from.Month, _from.Day, 23, 59, 59);
                //指定当前时间时, 登出时间一直在变.这很不好, 所以
                //如果没有登出记录, 就以此日的 23:59:59 为登出时间
            }
            else
            {
                _to = log.OpTime;
            }
        }
    }
}
