/*
 * The log station's WinForms view. On Load it passes itself to the IUILayout service, fills the
 * user and op-type combos from the presenter, and binds the query, report, export and two restore
 * buttons to WorkItem commands. The presenter reads the query condition and the rows back through
 * the ILayoutView members. Each ListViewItem keeps its LogItemRow in Tag, which Rows,
 * SelectedLogItems and AllLogItems read back. The restore commands' state is refreshed after Load,
 * on selection change, on Clear, and once per batch of added rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.LogStation.Constants;
using TeldaFen.Client.LogStation.LogonReport;
using TeldaFen.Interface;

namespace TeldaFen.Client.LogStation
{
    /// <summary>
    /// The log station: the query condition (time range, user, operation), the log rows, and
    /// the buttons of the station's commands.
    /// </summary>
    [SmartPart]
    public partial class LayoutView : DevExpress.XtraEditors.XtraUserControl, ILayoutView
    {
        private LayoutViewPresenter _presenter;
        /// <summary>
        /// True while a deferred refresh of the restore commands is queued but has not yet run, so
        /// AddLogItem queues at most one refresh at a time.
        /// </summary>
        private bool _commandStatePending;

        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                // Points the presenter back at this control; Load depends on both being wired.
                _presenter = value;
                _presenter.View = this;
            }
        }

        public LayoutView()
        {
            InitializeComponent();
            // The default range runs from today's midnight to the next midnight.
            dateFrom.Value = DateTime.Today;
            dateTo.Value = DateTime.Today.AddDays(1);
            this.Load += new EventHandler(LayoutView_Load);
        }

        private void LayoutView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();

            comboUser.DisplayMember = "Name";
            comboUser.DataSource = _presenter.UserList;
            // Selects the last entry, which UserList appends as the id 0 "all users" item.
            comboUser.SelectedIndex = comboUser.Items.Count - 1;
            comboOpType.DisplayMember = "Value";
            comboOpType.DataSource = _presenter.OperTypeList;

            _presenter.WorkItem.Commands[CommandNames.ViewLog].AddInvoker(buttonQuery, "Click");
            _presenter.WorkItem.Commands[CommandNames.ViewLogonReport].AddInvoker(buttonLogonReport, "Click");
            _presenter.WorkItem.Commands[CommandNames.SaveLogToFile].AddInvoker(buttonExport, "Click");
            _presenter.WorkItem.Commands["RestoreBackupFile"].AddInvoker(buttonRestore, "Click");
            _presenter.WorkItem.Commands["RestoreAllBackupFiles"].AddInvoker(buttonRestoreAll, "Click");
            // Sets the restore commands' initial state while the grid is still empty.
            _presenter.SelectedItemsChange();
        }

        private void listLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.SelectedItemsChange();
        }

        #region ILayoutView Members

        public LogSeekCondition Condition
        {
            get
            {
                LogSeekCondition condition = new LogSeekCondition();
                condition.StartTime = dateFrom.Value;
                condition.EndTime = dateTo.Value;
                // Both combos must have a selected item, and the casts match the element types of
                // UserList and OperTypeList.
                condition.UserId = ((UserIdNamePair)comboUser.SelectedItem).Id;
                condition.OperType = (OpCodeType)((KeyValuePair<int, string>)comboOpType.SelectedItem).Key;
                return condition;
            }
        }

        public void Clear()
        {
            listLog.Items.Clear();
            // Refreshing after clearing disables both restore commands, since no items remain.
            _presenter.SelectedItemsChange();
        }

        public void AddLogItem(LogItemRow log)
        {
            ListViewItem item = new ListViewItem(new string[] { log.OpTime.ToString(), log.UserName, log.IP, log.Op, log.Info, log.Result });
            item.Tag = log;
            listLog.Items.Add(item);
            // The restore commands look at every row, so their state is worked out once, after
            // the rows of a query are in, not once per row.
            if (!_commandStatePending)
            {
                _commandStatePending = true;
                // BeginInvoke runs the delegate on the UI thread only after the current handler
                // returns. For example, a query that adds 500 rows leads to a single refresh once
                // ViewLogCommand's loop ends.
                BeginInvoke((MethodInvoker)delegate
                {
                    _commandStatePending = false;
                    _presenter.SelectedItemsChange();
                });
            }
        }

        public void ShowLogonReport(DateTime from, DateTime to, IEnumerable<LogonItem> items)
        {
            using (LogonReportForm form = new LogonReportForm(from, to, items))
            {
                form.ShowDialog(this);
            }
        }

        public IEnumerable<LogItemRow> Rows
        {
            get
            {
                // Every item's Tag is set in AddLogItem, so this cast holds for all rows.
                foreach (ListViewItem item in listLog.Items)
                    yield return (LogItemRow)item.Tag;
            }
        }

        public IEnumerable<ILogItem> SelectedLogItems
        {
            get
            {
                // Lazy: the selection is read when the result is enumerated, not when the property
                // is accessed.
                foreach (ListViewItem item in listLog.SelectedItems)
                    yield return ((LogItemRow)item.Tag).LogItem;
            }
        }

        public IEnumerable<ILogItem> AllLogItems
        {
            get
            {
                foreach (LogItemRow row in Rows)
                    yield return row.LogItem;
            }
        }

        #endregion
    }
}
