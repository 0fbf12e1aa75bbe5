/*
 * Role record whose Id is fixed by the constructor and read-only through IVSNetRole, while
 * RoleName can be changed later.
 */
namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;
	#region ValneVikRole
	class ValneVikRole : IVSNetRole {
		private int _id;
		private string _roleName;
		public ValneVikRole( int id, string roleName ) {
			_id = id;
			_roleName = roleName;
		}

		#region IVSNetRole 成员
		int TeldaFen.Interface.IVSNetRole.Id {
			get { return _id; }
		}

		string TeldaFen.Interface.IVSNetRole.RoleName {
			get { return _roleName; }
			set { _roleName = value; }
		}
		#endregion
	}
	#endregion
}
