// Part of the TeldaFen server stand-in: messages (sending to users and roles, audit requests,
// each user's copy with its folder and open flag, attachments), message folders, and the
// briefcase.
using System;
using System.Collections.Generic;
using TeldaFen.Client.WebServiceProxyModule.MessageWS;
using TeldaFen.Client.WebServiceProxyModule.BriefcaseWS;
using TeldaFen.Interface;

namespace TeldaFen.Server
{
    class MessageCopy
    {
        public int FolderId;
        public bool Opened;
    }

    class StoredMessage
    {
        public Message Message;
        /// <summary>
        /// Each participant's copy by user id; the sender's sits in the outbox.
        /// </summary>
        public Dictionary<int, MessageCopy> Copies = new Dictionary<int, MessageCopy>();
        public bool AwaitsAudit;
    }

    class MessageServiceImpl
    {
        private const int Inbox = (int)SysMsgFolderType.Inbox;
        private const int Outbox = (int)SysMsgFolderType.Outbox;
        private const int Recycle = (int)SysMsgFolderType.Recycle;
        private static readonly Dictionary<int, StoredMessage> Messages = new Dictionary<int, StoredMessage>();
        private static readonly Dictionary<int, MessageFolder> Folders = new Dictionary<int, MessageFolder>();
        private static readonly Dictionary<int, int> FolderOwners = new Dictionary<int, int>();

        /// <summary>
        /// A message of type RequestAudit goes to its auditors only; when an auditor answers it
        /// with Pass, it goes on to its receivers. Other messages go to receivers and auditors.
        /// An attachment folder uploaded under Upload moves to Message\id.
        /// </summary>
        public int SendMessage(int replyMsgId, MessageBody msgBody, string attachmentPath)
        {
            Call.Logs(OpCodeType.SendMessage, msgBody.Title);
            StoredMessage s = new StoredMessage();
            Message m = new Message();
            m.Id = Store.NextId();
            m.ReplyMsgId = replyMsgId;
            m.SendTime = Store.Now;
            m.Sender = Call.UserId;
            m.Body = msgBody;
            s.Message = m;
            if (!string.IsNullOrEmpty(attachmentPath))
            {
                string att = Store.Paths.Normal(attachmentPath);
                string[] seg = Store.Paths.Segments(att);
                if (seg.Length > 0 && seg[0].Equals("Upload", StringComparison.OrdinalIgnoreCase))
                {
                    string moved = Store.Paths.Unc("Message", m.Id.ToString());
                    Store.Move(Store.Paths.Local(att), Store.Paths.Local(moved));
                    att = moved;
                }
                m.AttachmentPath = att;
            }
            s.Copies[m.Sender] = new MessageCopy { FolderId = Outbox, Opened = true };
            s.AwaitsAudit = msgBody.Type == (int)MessageType.RequestAudit;
            Deliver(s, Audience(msgBody.AuditUserList, msgBody.AuditRoleList));
            if (!s.AwaitsAudit)
                Deliver(s, Audience(msgBody.ReceiveUserList, msgBody.ReceiveRoleList));
            StoredMessage audited;
            if (msgBody.Type == (int)MessageType.Pass && Messages.TryGetValue(replyMsgId, out audited) && audited.AwaitsAudit)
            {
                audited.AwaitsAudit = false;
                Deliver(audited, Audience(audited.Message.Body.ReceiveUserList, audited.Message.Body.ReceiveRoleList));
            }
            Messages[m.Id] = s;
            Call.OpResult = m.Id.ToString();
            return m.Id;
        }

        private static List<int> Audience(int[] users, int[] roles)
        {
            List<int> ids = new List<int>(users ?? new int[0]);
            foreach (int role in roles ?? new int[0])
                ids.AddRange(AccountServiceImpl.Members(role));
            return ids;
        }

        private static void Deliver(StoredMessage s, List<int> users)
        {
            foreach (int id in users)
            {
                MessageCopy copy;
                if (AccountServiceImpl.Users.ContainsKey(id) && (!s.Copies.TryGetValue(id, out copy) || copy.FolderId == Outbox))
                    s.Copies[id] = new MessageCopy { FolderId = Inbox };
            }
            s.Message.CareUserCount = s.Copies.Count - (s.Copies.ContainsKey(s.Message.Sender) && s.Copies[s.Message.Sender].FolderId == Outbox ? 1 : 0);
        }

        private static StoredMessage Find(int msgId)
        {
            StoredMessage s;
            if (!Messages.TryGetValue(msgId, out s))
                throw new InvalidOperationException("Message not found: " + msgId);
            return s;
        }

        private static MessageCopy MyCopy(int msgId)
        {
            MessageCopy copy;
            if (!Find(msgId).Copies.TryGetValue(Call.UserId, out copy))
                throw new InvalidOperationException("Message not found: " + msgId);
            return copy;
        }

        /// <summary>
        /// The message as the given user sees it: that user's folder and open flag.
        /// </summary>
        private static Message View(StoredMessage s, int userId)
        {
            Message m = s.Message;
            MessageCopy copy;
            s.Copies.TryGetValue(userId, out copy);
            return new Message { Id = m.Id, ReplyMsgId = m.ReplyMsgId, SendTime = m.SendTime, Sender = m.Sender,
                AttachmentPath = m.AttachmentPath, CareUserCount = m.CareUserCount, Body = m.Body,
                IsOpened = copy != null && copy.Opened, FolderId = copy == null ? 0 : copy.FolderId };
        }

        /// <summary>
        /// The administrator deletes a message for all; others delete their own copy, and the
        /// message with its attachment goes when no copy is left.
        /// </summary>
        public void DeleteMessage(int msgId)
        {
            StoredMessage s = Find(msgId);
            Call.Logs(OpCodeType.DeleteMessage, s.Message.Body.Title);
            if (Call.IsAdmin)
                s.Copies.Clear();
            else
            {
                MyCopy(msgId);
                s.Copies.Remove(Call.UserId);
            }
            if (s.Copies.Count == 0)
            {
                if (s.Message.AttachmentPath != null && Store.Paths.IsServer(s.Message.AttachmentPath))
                    Store.Delete(Store.Paths.Local(s.Message.AttachmentPath));
                Messages.Remove(msgId);
            }
        }

        /// <summary>
        /// Removes one attached file, or with the attachment folder's path all of them.
        /// </summary>
        public void DeleteMessageAttachment(int msgId, string path)
        {
            Message m = Find(msgId).Message;
            Call.Logs(OpCodeType.DeleteMessageAttachment, path);
            if (!Call.IsAdmin && m.Sender != Call.UserId)
                throw new InvalidOperationException("Access denied: only the sender removes attachments");
            string p = Store.Paths.Normal(path);
            if (m.AttachmentPath == null || !Paths.Under(p, m.AttachmentPath))
                throw new InvalidOperationException("Not an attachment of the message: " + path);
            Store.Delete(Store.Paths.Local(p));
            if (string.Equals(p, m.AttachmentPath, StringComparison.OrdinalIgnoreCase))
                m.AttachmentPath = null;
        }

        public Message GetMessage(int msgId)
        {
            StoredMessage s;
            return Messages.TryGetValue(msgId, out s) ? View(s, Call.UserId) : null;
        }

        /// <summary>
        /// The user's messages; the administrator may ask for another user's, or with user 0 for
        /// all messages.
        /// </summary>
        public Message[] GetAllMessages(int userId)
        {
            if (userId != Call.UserId)
                Call.RequireAdmin();
            List<Message> list = new List<Message>();
            foreach (StoredMessage s in Messages.Values)
                if (userId == 0 || s.Copies.ContainsKey(userId))
                    list.Add(View(s, userId));
            return list.ToArray();
        }

        public Message[] GetNewMessages(int userId)
        {
            if (userId != Call.UserId)
                Call.RequireAdmin();
            List<Message> list = new List<Message>();
            foreach (StoredMessage s in Messages.Values)
            {
                MessageCopy copy;
                if (s.Copies.TryGetValue(userId, out copy) && copy.FolderId == Inbox && !copy.Opened)
                    list.Add(View(s, userId));
            }
            return list.ToArray();
        }

        public void SetMsgOpenFlag(int msgId, bool opened)
        {
            Call.Logs(OpCodeType.SetMsgOpenFlag, msgId.ToString());
            MyCopy(msgId).Opened = opened;
        }

        public void SetMsgFolder(int msgId, int folderId)
        {
            Call.Logs(OpCodeType.SetMsgFolder, msgId.ToString());
            MessageCopy copy = MyCopy(msgId);
            if (folderId > Recycle)
                MyFolder(folderId);
            else if (folderId < Inbox)
                throw new InvalidOperationException("Message folder not found: " + folderId);
            copy.FolderId = folderId;
        }

        public MessageFolder CreateMsgFolder(int parentId, string name)
        {
            Call.Logs(OpCodeType.CreateMsgFolder, name);
            if (parentId > Recycle)
                MyFolder(parentId);
            // A user's folder never takes the id of a system folder.
            int id = Store.NextId();
            while (id <= Recycle)
                id = Store.NextId();
            MessageFolder f = new MessageFolder { Id = id, ParentId = parentId, Name = name };
            Folders[f.Id] = f;
            FolderOwners[f.Id] = Call.UserId;
            return f;
        }

        /// <summary>
        /// The three system folders (inbox, outbox, recycle) and the caller's own.
        /// </summary>
        public MessageFolder[] GetMsgFolders()
        {
            List<MessageFolder> list = new List<MessageFolder> {
                new MessageFolder { Id = Inbox, Name = "Inbox" },
                new MessageFolder { Id = Outbox, Name = "Outbox" },
                new MessageFolder { Id = Recycle, Name = "Recycle" } };
            foreach (MessageFolder f in Folders.Values)
                if (FolderOwners[f.Id] == Call.UserId)
                    list.Add(f);
            return list.ToArray();
        }

        /// <summary>
        /// Deletes the folder and those below it; their messages go to the recycle folder.
        /// </summary>
        public void DeleteMsgFolder(int folderId)
        {
            Call.Logs(OpCodeType.DeleteMsgFolder, MyFolder(folderId).Name);
            foreach (MessageFolder child in new List<MessageFolder>(Folders.Values))
                if (child.ParentId == folderId)
                    DeleteMsgFolder(child.Id);
            foreach (StoredMessage s in Messages.Values)
            {
                MessageCopy copy;
                if (s.Copies.TryGetValue(Call.UserId, out copy) && copy.FolderId == folderId)
                    copy.FolderId = Recycle;
            }
            Folders.Remove(folderId);
            FolderOwners.Remove(folderId);
        }

        public void UpdateMsgFolder(MessageFolder folder)
        {
            Call.Logs(OpCodeType.UpdateMsgFolder, folder.Name);
            MessageFolder f = MyFolder(folder.Id);
            if (folder.ParentId > Recycle)
                MyFolder(folder.ParentId);
            f.Name = folder.Name;
            f.ParentId = folder.ParentId;
        }

        private static MessageFolder MyFolder(int folderId)
        {
            MessageFolder f;
            if (!Folders.TryGetValue(folderId, out f) || FolderOwners[folderId] != Call.UserId)
                throw new InvalidOperationException("Message folder not found or not yours: " + folderId);
            return f;
        }
    }

    /// <summary>
    /// Each user's briefcase: categories, and files that belong to one category or to none (0).
    /// </summary>
    class BriefcaseServiceImpl
    {
        private static readonly Dictionary<int, Briefcase> Files = new Dictionary<int, Briefcase>();
        private static readonly Dictionary<int, BriefcaseCategory> Categories = new Dictionary<int, BriefcaseCategory>();

        public Briefcase AddBriefcaseFile(int categoryId, string filePath)
        {
            if (categoryId != 0)
                MyCategory(categoryId);
            Briefcase b = new Briefcase { id = Store.NextId(), categoryId = categoryId, userId = Call.UserId, filePath = filePath };
            Files[b.id] = b;
            return b;
        }

        public Briefcase SetBriefcaseFileCategory(Briefcase bfile, int categoryId)
        {
            Briefcase b = MyFile(bfile.id);
            if (categoryId != 0)
                MyCategory(categoryId);
            b.categoryId = categoryId;
            return b;
        }

        public void DeleteBriefcaseFile(int id)
        {
            Files.Remove(MyFile(id).id);
        }

        /// <summary>
        /// The files of a category; category 0 gives all of the caller's files.
        /// </summary>
        public Briefcase[] GetBriefcaseFiles(int categoryId)
        {
            List<Briefcase> list = new List<Briefcase>();
            foreach (Briefcase b in Files.Values)
                if (b.userId == Call.UserId && (categoryId == 0 || b.categoryId == categoryId))
                    list.Add(b);
            return list.ToArray();
        }

        public void ClearBriefcaseFile()
        {
            foreach (Briefcase b in GetBriefcaseFiles(0))
                Files.Remove(b.id);
        }

        public BriefcaseCategory AddBriefcaseCategory(string name)
        {
            BriefcaseCategory c = new BriefcaseCategory { id = Store.NextId(), userId = Call.UserId, name = name };
            c.sort = GetBriefcaseCategories().Length + 1;
            Categories[c.id] = c;
            return c;
        }

        public BriefcaseCategory RenameBriefcaseCategory(int id, string name)
        {
            BriefcaseCategory c = MyCategory(id);
            c.name = name;
            return c;
        }

        /// <summary>
        /// The category's files stay in the briefcase, under no category.
        /// </summary>
        public void DeleteBriefcaseCategory(int id)
        {
            MyCategory(id);
            foreach (Briefcase b in GetBriefcaseFiles(id))
                b.categoryId = 0;
            Categories.Remove(id);
        }

        public BriefcaseCategory[] GetBriefcaseCategories()
        {
            List<BriefcaseCategory> list = new List<BriefcaseCategory>();
            foreach (BriefcaseCategory c in Categories.Values)
                if (c.userId == Call.UserId)
                    list.Add(c);
            return list.ToArray();
        }

        private static Briefcase MyFile(int id)
        {
            Briefcase b;
            if (!Files.TryGetValue(id, out b) || b.userId != Call.UserId)
                throw new InvalidOperationException("Briefcase file not found: " + id);
            return b;
        }

        private static BriefcaseCategory MyCategory(int id)
        {
            BriefcaseCategory c;
            if (!Categories.TryGetValue(id, out c) || c.userId != Call.UserId)
                throw new InvalidOperationException("Briefcase category not found: " + id);
            return c;
        }
    }
}
