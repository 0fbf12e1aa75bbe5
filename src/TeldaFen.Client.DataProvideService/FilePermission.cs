/*
 * Holds an owner id and a list of permission items. Items has no setter and returns the live list,
 * so callers add or remove entries on it directly. Each instance starts with its own empty List.
 */
namespace TeldaFen.Client.DataProvideService {
    using System.Collections.Generic;
	
	using TeldaFen.Interface;

	class FilePermission : IFilePermission {
		private int _ownerId;

		/// <summary>
		/// 构造器
		/// </summary>
		
		public FilePermission() { }
		#region IFilePermission 成员
		int TeldaFen.Interface.IFilePermission.OwnerId {
			get {
				return _ownerId;
			}
			set {
				_ownerId = value;
			}
		}

		IList<IPermissionItem> TeldaFen.Interface.IFilePermission.Items {
			get { return this._security; }
		}

		private IList<IPermissionItem> _security = new List<IPermissionItem>();
		#endregion
	}
}
