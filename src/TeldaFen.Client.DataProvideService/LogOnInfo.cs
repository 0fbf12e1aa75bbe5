/*
 * Immutable result of a log-on attempt: the outcome, the user id and the session token, all set
 * once by the constructor.
 */
namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	class LogOnInfo : ILogOnInfo {
		private LogOnResult _result;
		private int _userId;
		private string _token;

		public LogOnInfo(LogOnResult result, int userId, string token) {
			this._result = result;
			this._userId = userId;
			this._token = token;

		}

		#region ILogOnInfo 成员

		LogOnResult ILogOnInfo.Result {
			get { return _result; }
		}

		int ILogOnInfo.UserId {
			get { return _userId; }
		}

		string ILogOnInfo.Token {
			get { return _token; }
		}
		#endregion

		public override string ToString() {
			// String concatenation turns a null token into an empty string, so this does not throw
			// when no token is held.
			return "LogOnResult " + this._result.ToString() + "  UserId = " + this._userId.ToString() + "  Token = " + this._token;
		}
	}
}
