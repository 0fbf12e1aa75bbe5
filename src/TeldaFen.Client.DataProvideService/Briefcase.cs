/*
 * Mutable record linking a file path to a user and a category by numeric ids. All four members are
 * implemented explicitly and are reachable only through IBriefcase; ids start at 0 and the path at
 * an empty string.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	/// <summary>
	/// 公文包文件类
	/// </summary>
	[Serializable]
	class Briefcase : IBriefcase {
		private int _id;
		private int _categoryId;
		private int _userId;
		private string _filePath = "";
		#region IBriefcase 成员

		int IBriefcase.Id {
			get { return _id; }
			set { _id = value; }
		}

		int IBriefcase.CategoryId {
			get { return _categoryId; }
			set { _categoryId = value; }
		}

		int IBriefcase.UserId {
			get { return _userId; }
			set { _userId = value; }
		}

		string IBriefcase.FilePath {
			get { return _filePath; }
			set { _filePath = value; }
		}
		#endregion
	}
}
