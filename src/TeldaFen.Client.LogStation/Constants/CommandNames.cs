/*
 * Command names for this module; the string values are the keys that the presenter's
 * CommandHandler attributes and WorkItem.Commands lookups match on.
 */
namespace TeldaFen.Client.LogStation.Constants
{
    /// <summary>
    /// 模块内的命令
    /// </summary>
    public class CommandNames : TeldaFen.Client.Infrastructure.Interface.Constants.CommandNames
    {

        public const string ViewLog = "查看日志";

        public const string ViewLogonReport = "登录报告";

        public const string SaveLogToFile = "导出日志";
    }
}
