/*
 * Immutable triple of a UserType, a user or role id and a Permission value, fixed by the
 * constructor. FilePermission collects these in its Items list.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	#region PermissionItem
	class PermissionItem : IPermissionItem {
		private UserType _type;
		private int _userRoleId;
		private Permission _security;

		public PermissionItem( UserType Type, int UserRoleId, Permission Security ) {
			_type = Type;
			_userRoleId = UserRoleId;
			_security = Security;
		}
		#region IPermissionItem 成员
		UserType IPermissionItem.Type {
			get { return _type; } 
		}
		int IPermissionItem.UserRoleId {
			get {return _userRoleId;}
		}
		Permission IPermissionItem.Security {
			get {return _security;}
		}
		#endregion
	}
	#endregion
}
