/*
 * Wraps a user for display in a list: Id, FullName and UserName pass straight through to the
 * wrapped user, while IPAddress is kept only by this row.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    public class BindUserListItem
    {
        private IVSNetUser _user;
        private string _iPAddress;

        public BindUserListItem(IVSNetUser userItem)
        {
            _user = userItem;
        }

        #region Properties

        public IVSNetUser User
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Every pass-through property throws if the wrapped user is null.
        /// </summary>
        public int Id
        {
            get { return _user.Id; }
        }

        public string FullName
        {
            get
            {
                return _user.FullName;
            }
            // Setting the name writes to the shared user object, so any other holder of that user
            // sees the change.
            set
            {
                _user.FullName = value;
            }
        }

        public string UserName
        {
            get
            {
                return _user.UserName;
            }
            set
            {
                _user.UserName = value;
            }
        }

        public string IPAddress
        {
            get { return _iPAddress; }
            set { _iPAddress = value; }
        }

        #endregion
    }
}
