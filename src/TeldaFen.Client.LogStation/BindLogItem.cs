/*
 * Copies one log record from an ILogItem into an object whose properties are all read-only except
 * UserName, keeping the IP address only as text. UserName is not filled from the log record; it
 * stays null until a caller sets it.
 */
using System;
using TeldaFen.Interface;
using System.Net;
using TeldaFen.Client.LogStation.Properties;

namespace TeldaFen.Client.LogStation
{
    public class BindLogItem
    {
        private int _id;
        private string _userName;
        private string _iPAddress;
        private DateTime _opTime;
        private OpCodeType _opCode;
        private string _opInfo;
        private bool _success;
        private string _result;
        private string _errMsg;

        /// <summary>
        /// Each value is read once here, so the object holds a snapshot of the log item taken at
        /// construction.
        /// </summary>
        public BindLogItem(ILogItem logItem)
        {
            _id = logItem.Id;
            _opTime = logItem.OpTime;
            _opCode = logItem.OpCode;
            _opInfo = logItem.OpInfo;
            _success = logItem.Success;
            _result = logItem.Result;
            _errMsg = logItem.ErrMsg;

            // The raw address value is wrapped in IPAddress only to format it, and only the
            // resulting string is kept.
            IPAddress ipAddress = new IPAddress(logItem.IPAddress);
            _iPAddress = ipAddress.ToString();
        }

        public int Id
        {
            get
            {
                return _id;
            }
        }

        public string UserName
        {
            // The only setter in the class, because the constructor leaves this field unset.
            set { _userName = value; }
            get { return _userName; }
        }

        public string IPAddress
        {
            get { return _iPAddress; }
        }

        public DateTime OpTime
        {
            get { return _opTime; }
        }

        public OpCodeType OpCode
        {
            get { return _opCode; }
        }

        public string OpInfo
        {
            get { return _opInfo; }
        }

        public bool Success
        {
            get { return _success; }
        }

        public string Result
        {
            get { return _result; }
        }

        public string ErrMsg
        {
            get { return _errMsg; }
        }
    }
}
