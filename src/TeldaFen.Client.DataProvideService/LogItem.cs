/*
 * Immutable record of one logged operation: who performed it, from which address, when, which op
 * code, its info text, whether it succeeded, its result and any error text. Only the constructor
 * sets values, and the interface exposes getters only.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	class LogItem : ILogItem {
		private int _id;
		private long _iPAddress;
		private int _userId;
		private DateTime _opTime;
		private OpCodeType _opCode;
		private string _opInfo = "";
		private bool _success;
		private string _result = "";
		private string _errMsg = "";


		/// <summary>
		/// Every field is assigned here, so the empty-string initializers above never survive. A
		/// null passed for opInfo, result or errMsg is kept as null.
		/// </summary>
		public LogItem(int id, long iPAddress, int userId, DateTime opTime, OpCodeType opCodeType, string opInfo, bool success, string result, string errMsg) {
			_id = id;
			_iPAddress = iPAddress;
			_userId = userId;
			_opTime = opTime;
			_opCode = opCodeType;
			_opInfo = opInfo;
			_success = success;
			_result = result;
			_errMsg = errMsg;
		}

		#region ILogItem 成员

		int ILogItem.Id {
			get { return this._id; }
		}

		long ILogItem.IPAddress {
			get { return _iPAddress; }

		}

		int ILogItem.UserId {
			get { return _userId; }
		}

		DateTime ILogItem.OpTime {
			get { return _opTime; }
		}

		OpCodeType ILogItem.OpCode {
			get { return _opCode; }
		}

		string ILogItem.OpInfo {
			get { return this._opInfo; }
		}

		bool ILogItem.Success {
			get { return this._success; }
		}

		string ILogItem.Result {
			get { return this._result; }
		}

		string ILogItem.ErrMsg {
			get { return this._errMsg; }
		}

		#endregion
	}
}
