/*
 * Each read of Service creates a new client. It sets the client's URL host from configuration,
 * puts the current token into the UserAgent header, and disables the request timeout.
 */
using System;
using System.Web.Services.Protocols;

namespace TeldaFen.Client.WebServiceProxyModule
{
    internal class WebServiceHolder<T> where T : SoapHttpClientProtocol
    {
        public T Service
        {
            get
            {

                T ws = Activator.CreateInstance<T>();
                ConfigProvideService.Instance.SetUrlHostname(ws);
                ws.UserAgent = TokenHolder.Token;
                ws.Timeout = System.Threading.Timeout.Infinite;
                return ws;
            }
        }

        public void ResetUrl()
        {
        }
    }
}
