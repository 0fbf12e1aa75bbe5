/*
 * Mutable record of one catalog entry: ids, name, server, file path, catalog text and a lock flag
 * with the token that holds it. DataStructProvideService.CreateCatalog creates instances, and
 * callers use them through ICatalog's explicit members.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	/// <summary>
	/// 目录阶段目录类
	/// </summary>
	[Serializable]
	class Catalog : ICatalog {
		private int _id;
		private int _tempId;
		private int _backupId;
		private string _name = "";
		private string _server = "";
		private string _filePath = "";
		private string _catalog = "";
		private bool _locked;
		/// <summary>
		/// Both times default to DateTime.MinValue (0001-01-01), not to
		/// DataStructProvideService.MIN_DATETIME as in BackupParam.
		/// </summary>
		private DateTime _modifyTime;
		private DateTime _backupTime;
		/// <summary>
		/// Unlike the other strings, this one starts as null, so a fresh instance reports no lock
		/// token. Locked is a separate flag, and the code does not keep the two in step.
		/// </summary>
		private string _lockedByToken;


		#region ICatalog 成员
		int ICatalog.Id {
			get { return _id; }
			set { _id = value; }
		}

		int ICatalog.TempId {
			get { return _tempId; }
			set { _tempId = value; }
		}

		int ICatalog.BackupId {
			get { return _backupId; }
			set { _backupId = value; }
		}
		string ICatalog.Name {
			get { return _name; }
			set { _name = value; }
		}

		string ICatalog.Server {
			get { return _server; }
			set { _server = value; }
		}

		string ICatalog.FilePath {
			get { return _filePath; }
			set { _filePath = value; }
		}

		string ICatalog.Catalog {
			get { return _catalog; }
			set { _catalog = value; }
		}


		bool ICatalog.Locked {
			get { return _locked; }
			set { _locked = value; }
		}

		DateTime ICatalog.ModifyTime {
			get { return _modifyTime; }
			set { _modifyTime = value; }
		}

		DateTime ICatalog.BackupTime {
			get { return _backupTime; }
			set { _backupTime = value;  }
		}

		string ICatalog.LockedByToken {
			get { return _lockedByToken; }
			set { _lockedByToken = value; }
		}

		#endregion
	}
}
