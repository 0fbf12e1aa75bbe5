/*
 * Wraps one backup job's parameters as a row of read-only strings for grid binding. The
 * constructor turns the schedule type and copy mode into localized resource text once. Every other
 * property reads the wrapped object each time it is accessed, so later changes to that object show
 * up in those columns.
 */
using TeldaFen.Interface;
using TeldaFen.Client.BackupStation;
using TeldaFen.Client.BackupStation.Properties;


namespace TeldaFen.Client.BackupStation
{
    /// <summary>
    /// GridControl用绑定类
    /// </summary>
    public class BackupJobRow
    {
        private IBackupParam _backupParam;
        private string _copyMode;
        private string _scheduleType;

        public BackupJobRow(IBackupParam param)
        {
            _backupParam = param;
            // The enum name is a fallback, so a schedule type outside the six handled cases still
            // displays as its raw name instead of an empty string.
            _scheduleType = _backupParam.ScheduleType.ToString();
            switch (_backupParam.ScheduleType)
            {
                case BackupScheduleType.SpecialTime:
                    _scheduleType = Resources.SpecialTime;
                    break;
                case BackupScheduleType.Daily:
                    _scheduleType = Resources.Daily;
                    break;
                case BackupScheduleType.Weekly:
                    _scheduleType = Resources.Weekly;
                    break;
                case BackupScheduleType.Monthly:
                    _scheduleType = Resources.Monthly;
                    break;
                case BackupScheduleType.Yearly:
                    _scheduleType = Resources.Yearly;
                    break;
                case BackupScheduleType.Manual:
                    _scheduleType = Resources.Manual;
                    break;  
            }
            // Same fallback as the schedule type: only Copy and Move get localized text, and any
            // other mode keeps its enum name through the empty default branch.
            _copyMode = _backupParam.CopyMode.ToString();
            switch (_backupParam.CopyMode)
            {
                case BackupCopyMode.Copy:
                    _copyMode = Resources.BackupCopy;
                    break;
                case BackupCopyMode.Move:
                    _copyMode = Resources.BackupMove;
                    break;
                default:
                    break; 
            }
        }

        /// <summary>
        /// 备份作业的标题
        /// </summary>
        public string Title
        {
            // Read through to the wrapped parameters on each access rather than copied in the
            // constructor.
            get { return _backupParam.Title; }
        }
        /// <summary>
        /// 备份作业的ID
        /// </summary>
        public string Id
        {
            // The id is formatted with its own ToString on every read, so grid sorting on this
            // column compares text, not the underlying id values.
            get { return _backupParam.Id.ToString(); }
        }
        /// <summary>
        /// 备份作业的拷贝模式
        /// </summary>
        public string CopyMode
        {
            get { return _copyMode; }
        }
        /// <summary>
        /// 备份作业的调度类型
        /// </summary>
        public string ScheduleType
        {
            get { return _scheduleType; }
        }
        /// <summary>
        /// 备份作业的调度日期时间
        /// </summary>
        public string ScheduleDateTime
        {
            // Formatted by the value's default ToString, so the text follows the current culture's
            // settings rather than a fixed pattern.
            get { return _backupParam.ScheduleDateTime.ToString(); }
        }
        /// <summary>
        /// 原始BackupParam对象
        /// </summary>
        public IBackupParam BackupParam
        {
            // Lets code holding a selected grid row get back to the full parameter object, which
            // the string columns cannot round-trip.
            get { return _backupParam; }
        }

        /// <summary>
        /// 备份任务上次执行的状态
        /// </summary>
        public string LastState
        {
            get
            {
                // Only Success, Failure and Invalid map to text. Any other run state falls through
                // to null, so the cell has no text.
                if (_backupParam.LastRunState == BackupRunState.Success)
                {
                    return Resources.Success;
                }
                else if (_backupParam.LastRunState == BackupRunState.Failure)
                {
                    return Resources.Failure;
                }
                else if (_backupParam.LastRunState == BackupRunState.Invalid)
                {
                    return Resources.Invalid;
                }
                return null;
            }
        }
    }

}
