/*
 * Mutable settings record for one backup task: owner, title, a list of source files, target path,
 * copy mode, schedule and last-run status. DataStructProvideService.CreateBackupParam creates it,
 * and callers reach its members only through IBackupParam, because they are implemented
 * explicitly. Date fields default to DataStructProvideService.MIN_DATETIME rather than
 * DateTime.MinValue, so an unset schedule, last run or modify time reads as 1980-01-01.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;
	using TeldaFen.Client.DataProvideService.Services;

	/// <summary>
	/// 备份任务执行参数类
	/// </summary>
	[Serializable]
	class BackupParam : IBackupParam {
		private int _id;
		private int _userId;
		private string _title = "";
		/// <summary>
		/// Untyped list of source paths. The constructor creates it, so it is never null, and it
		/// keeps duplicates and null entries exactly as they are added.
		/// </summary>
		private System.Collections.ArrayList _sourceFiles;
		private string _targetPath = "";
		private BackupCopyMode _copyMode;
		private BackupScheduleType _scheduleType;
		private DateTime _scheduleDateTime = DataStructProvideService.MIN_DATETIME;
		private bool _isRunning = false;
		/// <summary>
		/// New tasks start enabled and in overwrite mode.
		/// </summary>
		private bool _isEnabled = true;
		private DateTime _lastRunDateTime = DataStructProvideService.MIN_DATETIME;
		private DateTime _modifyDateTime = DataStructProvideService.MIN_DATETIME;
		/// <summary>
		/// Starts as Success, so a task that has never run reports the same state as one that
		/// succeeded.
		/// </summary>
		private BackupRunState _lastRunState = BackupRunState.Success;
		private bool _isOverwriteMode = true;


		public BackupParam() {
			this._sourceFiles = new System.Collections.ArrayList();
		}

		#region IBackupParam 成员
		int TeldaFen.Interface.IBackupParam.Id {
			get { return _id; }
			set { _id = value; }
		}

		int TeldaFen.Interface.IBackupParam.UserId {
			get { return _userId; }
			set { _userId = value; }
		}


		bool TeldaFen.Interface.IBackupParam.IsRunning {
			get { return _isRunning; }
			set { _isRunning = value; }
		}

		bool TeldaFen.Interface.IBackupParam.IsEnabled {
			get { return _isEnabled; }
			set { _isEnabled = value; }
		}

		bool TeldaFen.Interface.IBackupParam.IsOverwriteMode {
			get { return _isOverwriteMode; }
			set { _isOverwriteMode = value; }
		}
		string TeldaFen.Interface.IBackupParam.Title {
			get { return _title; }
			set { _title = value; }
		}

		int TeldaFen.Interface.IBackupParam.SourceFileCount {
			get { return this._sourceFiles.Count; }
		}

		void TeldaFen.Interface.IBackupParam.AddSourceFile(string file) {
			this._sourceFiles.Add(file);
		}
		string TeldaFen.Interface.IBackupParam.GetSourceFile(int index) {
			// Casts the stored element back to string. An index outside 0 to SourceFileCount-1
			// makes ArrayList throw ArgumentOutOfRangeException.
			return (string)this._sourceFiles[index];
		}

		void TeldaFen.Interface.IBackupParam.ClearSourceFiles() {
			this._sourceFiles.Clear();
		}
		string TeldaFen.Interface.IBackupParam.TargetPath {
			get { return _targetPath; }
			set { _targetPath = value; }
		}


		BackupCopyMode TeldaFen.Interface.IBackupParam.CopyMode {
			get { return _copyMode; }
			set { _copyMode = value; }
		}

		BackupScheduleType TeldaFen.Interface.IBackupParam.ScheduleType {
			get { return _scheduleType; }
			set { _scheduleType = value; }
		}

		DateTime TeldaFen.Interface.IBackupParam.ScheduleDateTime {
			get { return _scheduleDateTime; }
			set { _scheduleDateTime = value; }
		}

		DateTime TeldaFen.Interface.IBackupParam.LastRunDateTime {
			get { return _lastRunDateTime; }
			set { _lastRunDateTime = value; }
		}



		DateTime TeldaFen.Interface.IBackupParam.ModifyDateTime {
			get { return _modifyDateTime; }
			set { _modifyDateTime = value; }
		}


		BackupRunState TeldaFen.Interface.IBackupParam.LastRunState {
			get { return _lastRunState; }
			set { _lastRunState = value; }
		}
		#endregion
	}
}
