/*
 * Pairs a user id with a name; both are set once in the constructor and are then read-only through
 * Id and Name.
 */
namespace TeldaFen.Client.LogStation
{
    public class UserIdNamePair
    {
        private int _userId;
        private string _userName;

        public int Id
        {
            get { return _userId; }
        }

        public string Name
        {
            get { return _userName; }
        }

        public UserIdNamePair(int userId, string userName)
        {
            _userId = userId;
            _userName = userName
                ;
        }
    }
}
