/*
 * Mutable record that pairs an account name and password with two further ids, DomainServerId and
 * DomainUserId. Every member is an explicit IDomainValneVikUser implementation, including the
 * three grouped under the IUser region. Strings start empty and ids start at 0.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	/// <summary>
	/// 域VSNet用户类
	/// </summary>
	[Serializable]
	class DomainValneVikUser : IDomainValneVikUser {
		private int _id;
		int _domainServerId;
		int _domainUserId;
		#region IUser 成员

		int IDomainValneVikUser.Id {
			get { return _id; }
			set { _id = value; }
		}

		string IDomainValneVikUser.UserName {
			get { return _userName; }
			set { _userName = value; }
		}

		string IDomainValneVikUser.Password {
			get { return _password; }
			set { _password = value; }
		}

		private string _userName = "";
		private string _password = "";
		#endregion

		#region IDomainValneVikUser 成员

		int IDomainValneVikUser.DomainServerId {
			get { return _domainServerId; }
			set { _domainServerId = value; }
		}

		int IDomainValneVikUser.DomainUserId {
			get { return _domainUserId; }
			set { _domainUserId = value; }
		}

		#endregion
	}
}
