/*
 * Immutable folder record of an id, a parent id and a name, all set by the constructor. Folders
 * relate to each other only through ParentId values, and a null name passed in is kept.
 */
namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;
	/// <summary>
	/// 消息文件夹实现类
	/// </summary>
	class MessageFolder : IMessageFolder {
		private int _id;
		private int _parentId;
		private string _name;
		public MessageFolder(int Id, int ParentId, string Name) {
			_id = Id;
			_parentId = ParentId;
			_name = Name;
		}

		#region IMessageFolder 成员
		int TeldaFen.Interface.IMessageFolder.Id {
			get {
				return _id;
			}
		}

		int TeldaFen.Interface.IMessageFolder.ParentId {
			get {
				return _parentId;
			}
		}

		string TeldaFen.Interface.IMessageFolder.Name {
			get {
				return _name;
			}
		}
		#endregion
	}
}
