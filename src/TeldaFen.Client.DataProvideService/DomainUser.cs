/*
 * Mutable account record with an id, user name, password, modification time and disabled flag,
 * used through IDomainUser's explicit members. The fields declared mid-class behave like any
 * others. ModifyTime defaults to DateTime.MinValue and Disabled to false.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	/// <summary>
	/// 域用户类
	/// </summary>
	[Serializable]
	class DomainUser : IDomainUser {
		private int _id;

		#region IDomainUser 成员

		int IDomainUser.Id {
			get { return _id; }
			set { _id = value; }
		}

		string IDomainUser.UserName {
			get { return _userName; }
			set { _userName = value; }
		}

		string IDomainUser.Password {
			get { return _password; }
			set { _password = value; }
		}

		private string _userName = "";
		private string _password = "";
		private DateTime _modifyTime;
		private bool _disabled;

		DateTime IDomainUser.ModifyTime {
			get { return _modifyTime; }
			set { _modifyTime = value; }
		}

		bool IDomainUser.Disabled {
			get { return _disabled; }
			set { _disabled = value; }
		}

		#endregion

	}
}
