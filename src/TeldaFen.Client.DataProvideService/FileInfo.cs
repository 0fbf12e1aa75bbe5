/*
 * Mutable description of one file system entry: path, name, modification time, length and whether
 * it is a directory. It is not System.IO.FileInfo, so code that imports both namespaces must
 * qualify the name. CreateFileInfo creates instances.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	/// <summary>
	/// 文件信息类
	/// </summary>
	[Serializable]
	class FileInfo : IFileInfo {
		public FileInfo() { }

		private string _path = "";
		private string _name = "";
		private DateTime _modifyTime;
		private long _length;
		private bool _isDirectory;

		#region IFileInfo 成员

		string IFileInfo.Path {
			get { return _path; }
			set { _path = value; }
		}

		string IFileInfo.Name {
			get { return _name; }
			set { _name = value; }
		}

		DateTime IFileInfo.ModifyTime {
			get { return _modifyTime; }
			set { _modifyTime = value; }
		}

		long IFileInfo.Length {
			get { return _length; }
			set { _length = value; }
		}

		bool IFileInfo.IsDirectory {
			get { return _isDirectory; }
			set { _isDirectory = value; }
		}
		#endregion
	}
}
