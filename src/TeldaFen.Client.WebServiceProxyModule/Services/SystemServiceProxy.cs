/*
 * Implements ISystemService on the client by forwarding calls to a SystemService web service held
 * in a WebServiceHolder and converting replies with EntityConverter. The server version is fetched
 * once and then cached in a field. The public, private and upload volume indices are fetched on
 * every read. The constructor takes two services that CompositeUI injects through
 * ServiceDependency.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface.Services;
using TeldaFen.Client.WebServiceProxyModule.SystemWS;
using TeldaFen.Client.WebServiceProxyModule.MessageWS;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Client.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    public class SystemServiceProxy : ISystemService
    {
        private IDataStructProvideService _dataProvider;
        private ILogOnService _logOnSvc;
        private WebServiceHolder<SystemService> _sysWS = new WebServiceHolder<SystemService>();
        private WebServiceHolder<MessageService> _messageWS = new WebServiceHolder<MessageService>();
        /// <summary>
        /// -1 means the version has not been fetched yet; any non-negative value is treated as
        /// cached.
        /// </summary>
        private int _svrVersion = -1;

        public SystemServiceProxy([ServiceDependency]IDataStructProvideService dataProvider, [ServiceDependency]ILogOnService logOnSvc)
        {
            _dataProvider = dataProvider;
            _logOnSvc = logOnSvc;
        }

        #region ISystemService 成员

        public virtual DateTime GetSystemDateTime()
        {
          // The server's time is converted by ToNativeDateTime before it is returned, rather than
          // passed through raw.
          return EntityConverter.ToNativeDateTime( _sysWS.Service.GetSystemDateTime());
        }

        public virtual int ServerVersion
        {
            get
            {
                // On the first read, GetMessageVolIndex is called; if it returns 7, later reads
                // return 7 with no server call. A negative reply is not cached, so the next read
                // asks again.
                if (_svrVersion < 0)
                {
                    _svrVersion = _sysWS.Service.GetMessageVolIndex();
                }
                return _svrVersion;
            }
        }

        public virtual int PublicVolIndex
        {
            get
            {
                // No caching here: each read is a server round trip, so two reads in a row can
                // return different values.
                return _sysWS.Service.GetPublicVolIndex();
            }
        }

        public virtual int PrivateVolIndex
        {
            get
            {
                return _sysWS.Service.GetPrivateVolIndex();
            }
        }
        
        public virtual int UploadVolIndex
        {
            get 
            {
                return _sysWS.Service.GetUploadVolIndex();
            }
        }

        public virtual IEnumerable<IClientInfo> GetAllClientInfos()
        {
            List<IClientInfo> list = new List<IClientInfo>();
            // A null array from the server becomes an empty list through NullToEmptyArray; each
            // ClientInfo is converted to the native form.
            foreach (ClientInfo info in EntityConverter.NullToEmptyArray(_sysWS.Service.GetAllClientInfos()))
            {
                list.Add(EntityConverter.ToNative(info));
            }

            return list;
        }

        public virtual void Kick(long ipAddress)
        {
            // The address is sent as the long it was given, with no conversion or checking on the
            // client.
            _sysWS.Service.Kick(ipAddress);   
        }

        #endregion
    }
}
