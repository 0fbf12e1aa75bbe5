/*
 * Builds a dialog that lists logon sessions one row each, with their summed online time in a label
 * docked below the list. The constructor does all the work, and FormatSpan renders each session
 * length and the total as hours:minutes:seconds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaFen.Client.LogStation.LogonReport
{
    /// <summary>
    /// The online time report: one row per logon session, and the total online time.
    /// </summary>
    public class LogonReportForm : DevExpress.XtraEditors.XtraForm
    {
        public LogonReportForm(DateTime from, DateTime to, IEnumerable<LogonItem> items)
        {
            Text = Properties.Resources.OnlineTimeReport + " " + Properties.Resources.From + " " + from + " " + Properties.Resources.To + " " + to;
            Size = new System.Drawing.Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;

            ListView list = new ListView();
            list.Dock = DockStyle.Fill;
            list.View = View.Details;
            list.FullRowSelect = true;
            list.Columns.Add(Properties.Resources.User, 120);
            list.Columns.Add(Properties.Resources.LogonIP, 100);
            list.Columns.Add(Properties.Resources.LogonTime, 140);
            list.Columns.Add(Properties.Resources.LogOffTime, 140);
            list.Columns.Add(Properties.Resources.OnlineTime + "(" + Properties.Resources.HMS + ")", 110);
            // Rows and total come from a single pass over items; with no items the label shows
            // 0:00:00.
            TimeSpan total = TimeSpan.Zero;
            foreach (LogonItem item in items)
            {
                list.Items.Add(new ListViewItem(new string[] { item.Name, item.IP, item.From.ToString(), item.To.ToString(), FormatSpan(item.Len) }));
                total += item.Len;
            }

            Label labelTotal = new Label();
            labelTotal.Dock = DockStyle.Bottom;
            labelTotal.Text = Properties.Resources.Total + ": " + FormatSpan(total);
            // The Fill list is added before the Bottom label, so the label takes its strip first
            // and the list fills what remains.
            Controls.Add(list);
            Controls.Add(labelTotal);
        }

        private static string FormatSpan(TimeSpan span)
        {
            // Hours come from TotalHours so they do not wrap at a day: 1 day 2:03:04 gives
            // "26:03:04".
            return string.Format("{0}:{1:00}:{2:00}", (int)span.TotalHours, span.Minutes, span.Seconds);
        }
    }
}
