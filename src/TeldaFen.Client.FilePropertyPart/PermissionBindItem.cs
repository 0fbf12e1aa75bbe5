using TeldaFen.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 权限绑定项: one row of the permission page, a user, a role or the others, with its
    /// permission as the two check columns Read and Full.
    /// </summary>
    public class PermissionBindItem
    {
        private UserType _type;
        private int _userRoleId;
        private Permission _security;
        private string _name;

        /// <summary>用户或角色类型</summary>
        public UserType Type
        {
            get { return _type; }
        }

        /// <summary>用户或角色Id</summary>
        public int UserRoleId
        {
            get { return _userRoleId; }
        }

        /// <summary>权限</summary>
        public Permission Security
        {
            get { return _security; }
        }

        /// <summary>显示名称</summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>类型的显示名称</summary>
        public string TypeName
        {
            get
            {
                if (_type == UserType.User)
                    return Properties.Resources.User;
                if (_type == UserType.Role)
                    return Properties.Resources.Role;
                return Properties.Resources.Others;
            }
        }

        /// <summary>只读: unticking it takes every permission away.</summary>
        public bool Read
        {
            get { return _security != Permission.None; }
            set { _security = value ? (_security == Permission.None ? Permission.Read : _security) : Permission.None; }
        }

        /// <summary>完全: unticking it leaves the read permission.</summary>
        public bool Full
        {
            get { return _security == Permission.Full; }
            set { _security = value ? Permission.Full : (_security == Permission.Full ? Permission.Read : _security); }
        }

        /// <summary>
        /// Takes the item's values and names the user or role through the translation service.
        /// </summary>
        public void SetBy(IPermissionItem item, ITranslateAccountIdService translator)
        {
            _type = item.Type;
            _userRoleId = item.UserRoleId;
            _security = item.Security;
            if (_type == UserType.User)
                _name = translator.GetUserName(_userRoleId);
            else if (_type == UserType.Role)
                _name = translator.GetRoleName(_userRoleId);
            else
                _name = Properties.Resources.Others;
        }
    }
}
