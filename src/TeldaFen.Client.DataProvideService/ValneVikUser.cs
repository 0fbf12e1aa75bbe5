/*
 * Mutable user account built by DataStructProvideService.CreateUser or CopyUser and used only
 * through IVSNetUser. Id and SysUserName are read-only after construction, while the other scalar
 * members have setters. RoleIdList and TimeRestricts have no setters and return the live lists, so
 * callers edit their contents in place.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using TeldaFen.Client.DataProvideService.Services;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	class ValneVikUser : IVSNetUser {

		private int _id;
		private long _diskQuota;
		private bool _disabled;
		/// <summary>
		/// New users default to the widest window, MIN_DATETIME to MAX_DATETIME, which is
		/// 1980-01-01 up to 2029-01-01.
		/// </summary>
		private DateTime _activeTime = DataStructProvideService.MIN_DATETIME;
		private DateTime _expireTime = DataStructProvideService.MAX_DATETIME;
		private string _userName = "";
		private string _sysUserName = "";
		private string _fullName = "";
		private string _password = "";
		private List<int> _roleIdList = new List<int>();
		private List<DayHourLayout> _timeRestricts = new List<DayHourLayout>();
		
		public ValneVikUser(int id,string userName,string sysUserName,string fullName, string password ){
			_id = id;
			_userName =userName ;
			_sysUserName = sysUserName;
			_fullName = fullName;
			_password = password;
		}
		#region IVSNetUser 成员

		int IVSNetUser.Id {
			get { return _id; } 
		}

		string IVSNetUser.UserName {
			get { return _userName; }
			set { _userName = value; }
		}

		string IVSNetUser.SysUserName {
			get { return _sysUserName; } 
		}

		string IVSNetUser.FullName {
			get { return _fullName; }
			set { _fullName = value; }
		}

		string IVSNetUser.Password {
			get { return _password; }
			set { _password = value; }
		}

		IList<int> IVSNetUser.RoleIdList {
			get { return _roleIdList; } 
		}

		

		long IVSNetUser.DiskQuota {
			get { return _diskQuota; }
			set { _diskQuota = value; }
		}

		bool IVSNetUser.Disabled {
			get { return _disabled; }
			set { _disabled = value; }
		}

		DateTime IVSNetUser.ActiveTime {
			get { return _activeTime; }
			set { _activeTime = value; }
		}

		DateTime IVSNetUser.ExpireTime {
			get { return _expireTime; }
			set { _expireTime = value; }
		}

		IList<DayHourLayout> IVSNetUser.TimeRestricts {
			get { return _timeRestricts; }
		}
		#endregion
		public override string ToString() {
			// Leaves out the password and full name. For example, id 5, user a, system name b and
			// quota 1024 give IVSNetUser[5/a/b/<active>/<expire>/1024], with the dates in the
			// current culture's default format.
			return string.Format("IVSNetUser[{0}/{1}/{2}/{3}/{4}/{5}]", this._id,this._userName, this._sysUserName
				,_activeTime,this._expireTime,this._diskQuota);
		}
	}
}
