/*
 * Defines what the presenter needs from the log view: it reads the search condition, the displayed
 * rows and the selected or full raw items, and it pushes rows or a logon report into the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaFen.Client.LogStation.LogonReport;
using TeldaFen.Interface;

namespace TeldaFen.Client.LogStation
{
    /// <summary>
    /// 界面, <see cref="LayoutView"/>.
    /// </summary>
    public interface ILayoutView
    {
        LogSeekCondition Condition{ get; }
        void Clear();
        void AddLogItem(LogItemRow log);
        void ShowLogonReport(DateTime from, DateTime to, IEnumerable<LogonItem> items);
        IEnumerable<LogItemRow> Rows { get; }
        IEnumerable<ILogItem> SelectedLogItems { get; }
        IEnumerable<ILogItem> AllLogItems { get; }
    }
}
