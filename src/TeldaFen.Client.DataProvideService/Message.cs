/*
 * Immutable message record, apart from the IsOpened flag, that
 * DataStructProvideService.CreateMessage builds from nine values. The body is held as an
 * IMessageBody reference, so later changes to that object are visible through Body. ToString gives
 * a short debug form.
 */
using System;

namespace TeldaFen.Client.DataProvideService {
	using  TeldaFen.Interface;

	class Message : IMessage {
		private int _id;
		private int _replyMsgId;
		private DateTime _sendTime;
		private int _sender;
		private string _attachmentPath;
		private int _careUserCount;
		private IMessageBody _body;
		private bool _isOpened;
		private int _folderId;

		#region 构造器
		public Message(int id, int replyMsgid, DateTime sendTime, int sender, string attachmentPath, int careUserCount, IMessageBody body, bool isOpened, int folderId) {
			this._id = id;
			this._replyMsgId = replyMsgid;
			this._sendTime = sendTime;
			this._sender = sender;
			this._attachmentPath = attachmentPath;
			this._careUserCount = careUserCount;
			this._body = body;
			this._isOpened = isOpened;
			this._folderId = folderId;
		}
		#endregion

		#region IMessage 成员
		int TeldaFen.Interface.IMessage.Id {
			get { return _id; }
		}

		int TeldaFen.Interface.IMessage.ReplyMsgId {
			get { return _replyMsgId; }
		}

		System.DateTime TeldaFen.Interface.IMessage.SendTime {
			get { return _sendTime; }
		}

		int TeldaFen.Interface.IMessage.Sender {
			get { return _sender; }
		}

		string TeldaFen.Interface.IMessage.AttachmentPath {
			get { return _attachmentPath; }
		}

		int TeldaFen.Interface.IMessage.CareUserCount {
			get { return _careUserCount; }
		}

		TeldaFen.Interface.IMessageBody TeldaFen.Interface.IMessage.Body {
			get { return _body; }
		}

		bool TeldaFen.Interface.IMessage.IsOpened {
			get { return _isOpened; }
			// The only setter on the type. Marking a message as opened changes this instance only.
			set { _isOpened = value; }
		}

	int TeldaFen.Interface.IMessage.FolderId {
		get {
				return this._folderId;
			}
		}
		#endregion

	#region ToString
	public override string ToString() {
		// Shows four of the nine fields. For example, id 12, reply 0 and sender 7 give IMessage[id
		// = 12/replyMsgId = 0/send = 7/MessageBody = ...], where the last part is the body's
		// ToString, or empty when the body is null.
		return string.Format("IMessage[{0}/{1}/{2}/{3}]",
			"id = "+this._id, "replyMsgId = "+this._replyMsgId,"send = "+this._sender,
      "MessageBody = "+this._body);    
	}
	#endregion

	}
}
