/*
 * Rebuilds logon sessions from the log. Logon and logoff records in the requested range are
 * fetched separately, bucketed by user id, sorted by record Id, and walked in order to pair each
 * logon with the next logoff. Results come out user by user rather than merged in time order.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.LogStation.LogonReport
{
    public class LogonItemFactory
    {
        private ILogService _logSvc;
        private ITranslateAccountIdService _transSvc;

        public LogonItemFactory(ILogService logSvc, ITranslateAccountIdService transSvc)
        {
            _logSvc = logSvc;
            _transSvc = transSvc;
        }

        public IEnumerable<LogonItem> QueryLogonItems(DateTime startTime, DateTime endTime, int userId)
        {
            Dictionary<int, List<ILogItem>> userLogs = new Dictionary<int, List<ILogItem>>();
            // Both queries share the same time range and user filter, so a logoff whose logon fell
            // before startTime has no opening record and is dropped by the pairing.
            AddUserLogs(userLogs, _logSvc.GetLogItems(startTime, endTime, userId, OpCodeType.LogOn));
            AddUserLogs(userLogs, _logSvc.GetLogItems(startTime, endTime, userId, OpCodeType.LogOff));
            List<LogonItem> retVal = new List<LogonItem>();
            foreach (List<ILogItem> logs in userLogs.Values)
            {
                // Records are ordered by Id, not OpTime, so the pairing follows the order in which
                // the records were numbered.
                logs.Sort(new Comparison<ILogItem>(CompareLogItem));
                PickLogonItemFromSysLogs(retVal, logs);
            }
            return retVal;
        }

        private static void AddUserLogs(Dictionary<int, List<ILogItem>> userLogs, IEnumerable<ILogItem> logs)
        {
            foreach (ILogItem log in logs)
            {
                if (!userLogs.ContainsKey(log.UserId))
                    userLogs[log.UserId] = new List<ILogItem>();
                userLogs[log.UserId].Add(log);
            }
        }

        /// <summary>
        /// A logon followed by another logon closes the first with no logoff; a logoff with no open
        /// logon is dropped; a final logon with no logoff is added with no logoff.
        /// </summary>
        private void PickLogonItemFromSysLogs(List<LogonItem> result, List<ILogItem> logs)
        {
            // Example: the sorted sequence LogOn 1, LogOn 3, LogOff 5, LogOff 7 gives a session
            // from 1 ending at 23:59:59 of its day, a session from 3 to 5, and LogOff 7 is
            // ignored.
            LogonItem curItem = null;
            for (int i = 0; i < logs.Count; i++)
            {
                ILogItem curLog = logs[i];
                //要求所有的登录记录间都有登出记录
                //但从数据库中却读不到这样的数据, 
                //因此, 由于缺少登出记录, 执行下面的代码.
                if (curLog.OpCode == OpCodeType.LogOn)
                {
                    if (curItem != null)
                    {
                        curItem.SetLogOff(null);
                        result.Add(curItem);
                    }
                    curItem = new LogonItem(curLog, _transSvc);
                }
                else if (curItem != null)
                {
                    curItem.SetLogOff(curLog);
                    result.Add(curItem);
                    curItem = null;
                }
            }
            if (curItem != null)
            {
                curItem.SetLogOff(null);
                result.Add(curItem);
            }
        }

        /// <summary>
        /// The result is negative when a has the smaller Id, so Sort puts lower Ids first.
        /// </summary>
        private int CompareLogItem(ILogItem a, ILogItem b)
        {
            return a.Id - b.Id;
        }
    }
}
