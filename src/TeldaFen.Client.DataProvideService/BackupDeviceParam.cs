/*
 * Holds four strings describing one backup device: remote IP, serial number, remote path and local
 * path. Each field starts as an empty string rather than null. The members are implemented
 * explicitly, so they are read or written only through IBackupDeviceParam.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	/// <summary>
	/// 备份设备参数类
	/// </summary>
	[Serializable]
	class BackupDeviceParam : IBackupDeviceParam {
		private string _remoteIP = "";
		private string _serialNumber = "";
		private string _remotePath = "";
		private string _localPath = "";

		#region IBackupDeviceParam 成员
		string IBackupDeviceParam.RemoteIP {
			get { return _remoteIP; }
			set { _remoteIP = value; }
		}

		string IBackupDeviceParam.SerialNumber {
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}

		string IBackupDeviceParam.RemotePath {
			get { return _remotePath; }
			set { _remotePath = value; }
		}

		string IBackupDeviceParam.LocalPath {
			get { return _localPath; }
			set { _localPath = value; }
		}
		#endregion
	}
}
