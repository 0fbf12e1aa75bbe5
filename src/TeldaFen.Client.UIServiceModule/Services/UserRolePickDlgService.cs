/*
 * Offers modal pickers for users and roles taken from the account management service. Each call
 * fetches the current users or roles and turns them into id-to-label dictionaries. It then lays
 * out a PickUserRoleForm or a PickUserAndRoleForm and shows it. Single picks return the first
 * selected id or 0, multi picks return a new list or null on cancel, and the combined pick returns
 * a copy of the form's string-keyed selection. Only the multi-user picker leaves out the user
 * named admin.
 */
#region using

using System.Collections.Generic;
using System.Windows.Forms;

using TeldaFen.Client.Infrastructure.Interface.Constants;

using TeldaFen.Interface;
using TeldaFen.Interface.Services;

using Microsoft.Practices.CompositeUI;

#endregion

namespace TeldaFen.Client.UIServiceModule.Services
{
	/// <summary>
	/// [U^[I
	///  TeldaFen.Interface.Services.IAccountManageService ɐڑPbPڐ
	/// </summary>
	[Service(typeof(IUserRolePickDlgService), AddOnDemand = true)]
	public class UserRolePickDlgService : IUserRolePickDlgService
	{
		/// <summary>
		/// AJEghŗIۃT[rXNX
		/// </summary>
		private IAccountManageService _accountMgrSvc;
		
		/// <summary>
		/// Applied to each single and multi form before it is shown; the combined form is given it
		/// as an argument instead.
		/// </summary>
		private IUILayout _uILayout;

		/// <param name="accountMgrSvc">[U[Edۃp@T[rXCX^X</param>
		public UserRolePickDlgService([ServiceDependency]IAccountManageService accountMgrSvc, IUILayout UILayout)
		{
			_accountMgrSvc = accountMgrSvc;
            this._uILayout = UILayout;
		}

		#region IUserRolePickDlgService 


		int IUserRolePickDlgService.PickUser(string title)
		{
			return this.PickSingleFrom(title, this.CreateUserNameDictionary(true));
		}

		int IUserRolePickDlgService.PickRole(string title)
		{
			return this.PickSingleFrom(title, this.CreateRoleNameDictionary());
		}

		IList<int> IUserRolePickDlgService.PickUsers(string title, IEnumerable<int> selectedUserIdList)
		{
			// Passing false drops the user named admin here, unlike PickUser and PickUserAndRoles,
			// which both pass true.
			return this.PickMultiFrom(title, this.CreateUserNameDictionary(false), selectedUserIdList);
		}

		IList<int> IUserRolePickDlgService.PickRoles(string title, IEnumerable<int> selectedRoleIdList)
		{
			return this.PickMultiFrom(title, this.CreateRoleNameDictionary(), selectedRoleIdList);
		}

		Dictionary<string, List<int>> IUserRolePickDlgService.PickUserAndRoles(List<int> userList, List<int> roleList)
		{
            // Both lists are built fresh on every call, so they reflect the accounts as they are
            // at that moment.
            return this.PickUserAndRoleFrom(this.CreateUserNameDictionary(true), this.CreateRoleNameDictionary(), userList, roleList);
		}

		#endregion


		/// <summary>
		/// gɉselect(O~)()
		/// 
		/// </summary>
		/// <returns>group id OK</returns>
		private int PickSingleFrom(string title, Dictionary<int, string> dic)
		{
			PickUserRoleForm form = PickUserRoleForm.CreateSingleUserSelectForm(title, dic);
            this._uILayout.InitUILayout((Control)form);
			if (((Form)form).ShowDialog() == DialogResult.OK)
			{
				// Only the first selected key is returned. If nothing is selected on OK, or the
				// dialog is cancelled, the result is 0.
				foreach (int returnValue in form.SelectKeys)
				{
					return returnValue;
				}
			}

			return 0;
		}

		/// <summary>
		/// gɃlselect()
		/// 
		/// </summary>
		/// <param name="title">Form </param>
		/// <param name="dic">Tgю@id,usr nameɈݸޱׂۂɎgpDIŖ</param>
		/// <returns>Sél̷ݸd.ق³S-1ñOK</returns>
		private IList<int> PickMultiFrom(string title, Dictionary<int, string> dic, IEnumerable<int> selectedUserIdList)
		{
			PickUserRoleForm form = PickUserRoleForm.CreateMultiSelectForm(title, dic, selectedUserIdList);
            this._uILayout.InitUILayout((Control)form);

			if(((Form)form).ShowDialog() == DialogResult.OK)
			{
				return new List<int>(form.SelectKeys);
			}
			// Cancel yields null, not an empty list, so callers can tell it apart from an OK with
			// nothing selected.
			return null;
				
		}

        private Dictionary<string, List<int>> PickUserAndRoleFrom(Dictionary<int, string> userList, Dictionary<int, string> roleList, List<int> user, List<int> role)
        {
        	PickUserAndRoleForm form = PickUserAndRoleForm.CreateUserRoleSelectForm(userList, roleList, user, role, _uILayout);
			
            if(((Form)form).ShowDialog() == DialogResult.OK)
            {
				// This is a shallow copy: the outer dictionary is new, but the id lists inside are
				// the form's own.
				return new Dictionary<string, List<int>>(form.SelectKeys);
			}

            return null;

        }

		/// <summary>
		/// [U[id LIST쐬
		/// </summary>
		/// <returns>[U[id LIST</returns>
		private Dictionary<int, string> CreateUserNameDictionary(bool includeAdmin)
		{
			Dictionary<int, string> dic = new Dictionary<int,string>();

			// [U[idl[@LIST쐬
			foreach (IVSNetUser user in _accountMgrSvc.GetUsers())
			{
				// patch100526
				if (includeAdmin || user.UserName != "admin")
				{
					// For UserName x and FullName Y the label is "x(Y)". A duplicate user id would
					// make Add throw.
					dic.Add(user.Id, user.UserName + "(" + user.FullName + ")");
				}
			}

			return dic;
		}
		
		
		/// <summary>
		/// [zv LIST쐬
		/// </summary>
		/// <returns>[zv LIST</returns>
		private Dictionary<int, string> CreateRoleNameDictionary()
		{
			Dictionary<int, string> dic = new Dictionary<int,string>();

			// [zvidl[@LIST쐬
			foreach (IVSNetRole role in _accountMgrSvc.GetRoles())
			{
				// Roles are labelled by name alone. A duplicate role id would make Add throw.
				dic.Add(role.Id, role.RoleName);
			}

			return dic;
		}

	}

}
