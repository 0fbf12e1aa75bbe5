/*
 * Immutable record of one deleted file or folder: its id, path, size, deletion time, the user who
 * deleted it and extended info. DataStructProvideService.CreateRecycleFile creates it, and the
 * constructor's fileId argument becomes Id.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;
	#region RecycleFile
	class RecycleFile : IRecycleFile {
		private int _id;
		private string _path;
		private bool _isFolder;
		private long _size;
		private DateTime _deleteTime;
		private int _deleteUserId;
		/// <summary>
		/// Holds the reference passed in, so later changes to that object show through ExtInfo. It
		/// may be null.
		/// </summary>
		private IFileExtInfo _extInfo;
		public RecycleFile(int fileId, string path, bool isFolder, long size, DateTime deleteTime, int deleteUserId, IFileExtInfo extInfo) {
			this._id = fileId;
			this._path = path;
			this._isFolder = isFolder;
			this._size = size;
			this._deleteTime = deleteTime;
			this._deleteUserId = deleteUserId;
			this._extInfo = extInfo;
		}
		#region 成员
		int IRecycleFile.Id{ 
			get{return _id;}
		}

		string IRecycleFile.Path{ 
			get{return _path;}
		}
        
		bool IRecycleFile.IsFolder{ 
			get{return _isFolder;}
		}

		long IRecycleFile.Size{
			get{return _size;}	
		}

		DateTime IRecycleFile.DeleteTime{ 
			get{return _deleteTime;}
		}

		int IRecycleFile.DeleteUserId{
			get{return _deleteUserId;}
		}

		IFileExtInfo IRecycleFile.ExtInfo{
			get{return _extInfo;}
		}
		#endregion
	}
	#endregion
}
