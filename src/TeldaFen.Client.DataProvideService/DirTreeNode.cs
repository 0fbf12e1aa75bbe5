/*
 * One node of a directory tree that holds no child list or parent reference, only its parent's id
 * in ParentId. Strings start empty and ids start at 0.
 */
using System;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
	/// <summary>
	/// 目录树节点类
	/// </summary>
	[Serializable]
	class DirTreeNode : IDirTreeNode {
		private int _id;
		private int _parentId;
		private string _dir = "";
		private string _name = "";

		#region IDirTreeNode 成员

		int IDirTreeNode.Id {
			get { return _id; }
			set { _id = value; }
		}

		int IDirTreeNode.ParentId {
			get { return _parentId; }
			set { _parentId = value; }
		}

		string IDirTreeNode.Dir {
			get { return _dir; }
			set { _dir = value; }
		}

		string IDirTreeNode.Name {
			get { return _name; }
			set { _name = value; }
		}

		#endregion
	}
}
