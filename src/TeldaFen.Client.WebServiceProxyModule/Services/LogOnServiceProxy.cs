using System;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.WebServiceProxyModule.LogOnWS;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    /// <summary>
    /// Proxy from the log-on interface to the log-on web service; it keeps the session: the state,
    /// the signed-in user and the token every later call carries.
    /// </summary>
    public class LogOnServiceProxy : ILogOnService
    {
        private IAccountManageService _accountSvc;
        private WebServiceHolder<LogOnService> _logOnWS = new WebServiceHolder<LogOnService>();
        private LogOnResult _state = LogOnResult.Fail;
        private IVSNetUser _me;
        private string _remoteUserName;
        private DateTime _logOnTime;

        public LogOnServiceProxy([ServiceDependency]IAccountManageService accountSvc)
        {
            _accountSvc = accountSvc;
        }

        #region ILogOnService 成员

        public virtual LogOnResult State
        {
            get { return _state; }
        }

        public virtual IVSNetUser Me
        {
            get { return _me; }
        }

        public virtual string RemoteUserName
        {
            get { return _remoteUserName; }
        }

        public virtual DateTime LogOnTime
        {
            get { return _logOnTime; }
        }

        /// <summary>
        /// The password is lower-cased before sending. Only a completed log-on keeps the token and
        /// reads the signed-in user.
        /// </summary>
        public virtual ILogOnInfo LogOn(string username, string pwd)
        {
            ILogOnInfo logOnInfo = EntityConverter.ToNative(_logOnWS.Service.LogOn(username, pwd.ToLower()));
            if (logOnInfo.Result == LogOnResult.SuccessNormal || logOnInfo.Result == LogOnResult.SuccessAdmin)
            {
                TokenHolder.SetToken(logOnInfo.Token);
                _me = _accountSvc.GetUser(logOnInfo.UserId);
                _remoteUserName = username;
                _logOnTime = DateTime.Now;
            }
            _state = logOnInfo.Result;
            return logOnInfo;
        }

        public virtual void LogOff()
        {
            _logOnWS.Service.LogOff();
            TokenHolder.SetToken("EMPTY_TOKEN");
            _state = LogOnResult.Fail;
        }

        public virtual bool SetPassword(string oldPwd, string newPwd)
        {
            return _logOnWS.Service.SetPassword(oldPwd.ToLower(), newPwd.ToLower());
        }

        public virtual void HeartBreak()
        {
            _logOnWS.Service.HeartBreak();
        }

        #endregion
    }
}
