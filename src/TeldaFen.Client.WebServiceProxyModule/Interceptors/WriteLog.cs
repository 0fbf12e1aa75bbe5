/*
 * Appends timestamped text to log.txt in the application's startup folder. The public overload
 * writes the given text followed by two spaces and the short local time. The private overload
 * formats an object as a "Return <...>" line and expands user and message sequences into one line
 * per item.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface;
using System.IO;

namespace TeldaFen.Client.WebServiceProxyModule.Interceptors
{
    public class WriteLog
    {
        private static void Write(object data)
        {
            string msg;
            // Sequences of users are tested first, then sequences of messages. Anything else,
            // including null, takes the single-line branch, so null is logged as "    Return
            // <null>".
            if (data is IEnumerable<IVSNetUser>)
            {
                foreach (IVSNetUser user in data as IEnumerable<IVSNetUser>)
                {
                    msg = string.Format(@"    Return <{0}>", data == null ? "null" : user.ToString());
                    File.AppendAllText(System.Windows.Forms.Application.StartupPath + @"\log.txt", "\r\n" + msg + "  " + DateTime.Now.ToShortTimeString());
                }
            }
            else if (data is IEnumerable<IMessage>)
            {
                foreach (IMessage msgs in data as IEnumerable<IMessage>)
                {
                    msg = string.Format(@"    Return <{0}>", data == null ? "null" : msgs.ToString());
                    File.AppendAllText(System.Windows.Forms.Application.StartupPath + @"\log.txt", "\r\n" + msg + "  " + DateTime.Now.ToShortTimeString());
                }
            }
            else
            {
                msg = string.Format(@"    Return <{0}>", data == null ? "null" : data.ToString());
                File.AppendAllText(System.Windows.Forms.Application.StartupPath + @"\log.txt", "\r\n" + msg + "  " + DateTime.Now.ToShortTimeString());
            }
        }

        /// <summary>
        /// No line break is added before the text, so successive calls run together on one line
        /// unless the caller supplies one.
        /// </summary>
        public static void Write(string Request)
        {
            File.AppendAllText(System.Windows.Forms.Application.StartupPath + @"\log.txt", Request + "  " + DateTime.Now.ToShortTimeString());
        }
    }
}
