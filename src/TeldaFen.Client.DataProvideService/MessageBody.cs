/*
 * Builds a message: its type, title, subtitle and content, plus lists of receiving users and
 * roles, auditing users and roles, and related history message ids. The lists have no setters, so
 * callers fill them by adding to the instances the interface getters return. ToString renders the
 * type and all five lists but leaves out the text fields.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Interface;

namespace TeldaFen.Client.DataProvideService {
    /// <summary>
    /// 消息接口实现
    /// </summary>
    class MessageBody:IMessageBody{
        #region 字段
        MessageType _type;
        string _title;
        string _subtitle;
        string _content;
        /// <summary>
        /// Each list is created once here and never replaced, so every read of its property returns
        /// the same instance and any changes made through it persist.
        /// </summary>
        List<int> _receiveUserLis = new List<int>();
        List<int> _receiveRoleList = new List<int>();
        List<int> _auditUserList = new List<int>();
        List<int> _auditRoleList = new List<int>();
        List<int> _historyMessageList = new List<int>();
        #endregion

        #region IMessageBody 成员

        MessageType IMessageBody.Type {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }

        string IMessageBody.Title {
            get {
                return _title;
            }
            set {
                _title = value;
            }
        }

        string IMessageBody.Subtitle {
            get {
                return _subtitle;
            }
            set {
                _subtitle = value;
            }
        }

        string IMessageBody.Content {
            get {
                return _content;
            }
            set {
                _content = value;
            }
        }

        List<System.Int32> IMessageBody.ReceiveUserList {
            get {
                return _receiveUserLis;
            }
        }

        List<System.Int32> IMessageBody.ReceiveRoleList {
            get {
                return _receiveRoleList;
            }
        }

        List<System.Int32> IMessageBody.AuditUserList {
            get {
                return _auditUserList;
            }
        }

        List<System.Int32> IMessageBody.AuditRoleList {
            get {
                return _auditRoleList;
            }
        }

        List<System.Int32> IMessageBody.HistoryMessageList {
            get {
                return _historyMessageList;
            }
        }

        #endregion


        /// <summary>
        /// 生成列表字符串
        /// </summary>
        /// <param name="List"></param>
        /// <returns></returns>
        private string GetListId(List<int> List) {
            // Joins the ids with semicolons and no trailing separator: for [3, 7, 12] the first
            // pass sets "3", and later passes give "3;7" and then "3;7;12", while an empty list
            // returns an empty string.
            string s = string.Empty;
            foreach (int i in List) {
                if (s == string.Empty) {
                    s = System.Convert.ToString(i);
                } else {
                    s = s + ";" + System.Convert.ToString(i);
                }
            }
            
            return s;
        }
        public override string ToString() {
            // Title, subtitle and content are left out. If ReceiveUserList holds [1, 2], its part
            // reads "ReceiveUserList = 1;2", an empty list's part ends in "= " with nothing after
            // it, and the history part begins with a space.
            return string.Format("IMessageBody[{0}/{1}/{2}/{3}/{4}/{5}]",
                "MessageType = " + _type,
                "ReceiveUserList = " + GetListId(_receiveUserLis),
                "ReceiveRoleList = " + GetListId(_receiveRoleList),
                "AuditUserList = " + GetListId(_auditUserList),
                "AuditRoleList = " + GetListId(_auditRoleList),
                " HistoryMessageList = " + GetListId(_historyMessageList));
        }

    }
}
