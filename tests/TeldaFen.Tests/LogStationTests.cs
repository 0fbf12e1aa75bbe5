/*
 * Tests the log station two ways. Through the shown main window, selecting the station must add
 * its menu, a custom-app button wired to a command, and a query that lists the admin's log-on.
 * Directly, the log-on report factory is fed by an in-memory log service with no server, tracing
 * how log-on and log-off records are paired per user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.Services;
using TD.SandDock;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Shell;
using TeldaFen.Client;
using TeldaFen.Client.DataProvideService.Services;
using TeldaFen.Client.LogStation;
using TeldaFen.Client.LogStation.LogonReport;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Xunit;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class LogStationTests
    {
        private readonly ServerFixture _server;

        public LogStationTests(ServerFixture server)
        {
            _server = server;
        }

        public class CustomAppRecorder
        {
            /// <summary>
            /// Counts calls of the CustomApp1 command; it is added to the root's items so that the
            /// command handler is wired to it.
            /// </summary>
            public int Runs;

            [CommandHandler("CustomApp1")]
            public void OnCustomApp1(object sender, EventArgs e) { Runs++; }
        }

        [Fact]
        public void SelectingTheStationAddsItsMenuAndCustomAppsAndItsQueryListsTheLogOn()
        {
            _server.LogOnAs("admin", "admin");
            // Set before the station loads, so the custom-app button appears with the configured
            // name as its tooltip.
            ServerFixture.SetAppSetting("EnableCustomApp", "true");
            ServerFixture.SetAppSetting("CustomApp1Name", "Editor");
            WorkItem root;
            ShellForm shell = ServerFixture.ShowStation("TeldaFen.Client.LogStation", "LogStation", out root);
            CustomAppRecorder recorder = root.Items.AddNew<CustomAppRecorder>();

            List<ToolStripItem> items = ToolStripItems(shell);
            Assert.Contains(items, i => i.Text == "日志管理");
            ToolStripItem customApp = items.Single(i => i.ToolTipText == "Editor");
            customApp.PerformClick();
            Assert.Equal(1, recorder.Runs);

            LayoutView view = (LayoutView)shell.Controls.Find("LayoutView", true)[0];
            ServerFixture.Press(view, "buttonQuery");
            // The row comes from the LogOnAs above, made from the local address.
            Assert.Contains(((ILayoutView)view).Rows, r => r.UserName == "admin" && r.Op == "登录" && r.IP == "127.0.0.1");

            ServerFixture.Close(shell);
        }

        private class FakeLogs : ILogService, ITranslateAccountIdService
        {
            public readonly List<ILogItem> Items = new List<ILogItem>();

            public IEnumerable<ILogItem> GetLogItems(DateTime startTime, DateTime endTime, int userId, OpCodeType opCode)
            {
                // Filters only by op code and user, with 0 meaning any user, and ignores the time
                // range; items come back newest first.
                return Items.Where(i => i.OpCode == opCode && (userId == 0 || i.UserId == userId)).Reverse();
            }

            public string GetUserName(int userId) { return "user" + userId; }
            public string GetRoleName(int roleId) { return null; }
            public string UserSysNameToFullName(string sysUserName) { return null; }
        }

        [Fact]
        public void LogonReportPairsLogOnsWithLogOffsPerUserAndEndsAnOpenSessionAtTheDaysEnd()
        {
            IDataStructProvideService data = new DataStructProvideService();
            DateTime day = new DateTime(2026, 3, 2);
            FakeLogs logs = new FakeLogs();
            int id = 0;
            // User 1 logs on at 9, off at 10, then on at 11 and again at 12 with no log-off
            // between; user 2 logs on at 9 and off at 13.
            foreach (Tuple<int, int, OpCodeType> log in new[] {
                Tuple.Create(1, 9, OpCodeType.LogOn), Tuple.Create(2, 9, OpCodeType.LogOn), Tuple.Create(1, 10, OpCodeType.LogOff),
                Tuple.Create(1, 11, OpCodeType.LogOn), Tuple.Create(1, 12, OpCodeType.LogOn), Tuple.Create(2, 13, OpCodeType.LogOff) })
                logs.Items.Add(data.CreateLogItem(++id, 0x0100007F, log.Item1, day.AddHours(log.Item2), log.Item3, "", true, "", ""));

            List<LogonItem> report = new LogonItemFactory(logs, logs).QueryLogonItems(day, day.AddDays(1), 0).OrderBy(i => i.From).ToList();

            // Each log-on closes at the same user's next log-off. A later log-on doesn't close an
            // earlier one, so both of user 1's later sessions run to the day's end, shown as
            // 23:59. The test expects the stored address to be rendered as 127.0.0.1.
            Assert.Equal(new[] { "user1 09:00-10:00", "user2 09:00-13:00", "user1 11:00-23:59", "user1 12:00-23:59" },
                report.Select(i => i.Name + " " + i.From.ToString("HH:mm") + "-" + i.To.ToString("HH:mm")).ToArray());
            Assert.Equal("127.0.0.1", report[0].IP);
        }

        /// <summary>
        /// Gathers the top-level items of every tool strip at any depth under the control, but not
        /// their drop-down children.
        /// </summary>
        private static List<ToolStripItem> ToolStripItems(Control parent)
        {
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (Control control in parent.Controls)
            {
                if (control is ToolStrip)
                    foreach (ToolStripItem item in ((ToolStrip)control).Items)
                        items.Add(item);
                items.AddRange(ToolStripItems(control));
            }
            return items;
        }
    }
}
