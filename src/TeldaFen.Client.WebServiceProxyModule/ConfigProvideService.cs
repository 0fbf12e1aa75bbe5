using System;
using System.IO;
using System.Web.Services.Protocols;

namespace TeldaFen.Client.WebServiceProxyModule
{
    /// <summary>
    /// Where the server is, and the two spellings of a path: the server's (\\host\share\...) and
    /// this machine's, which on a system with '/' separators is /host/share/... for the same file.
    /// </summary>
    public class ConfigProvideService : IConfigProvideService
    {
        private static readonly ConfigProvideService _instance = new ConfigProvideService();

        public static ConfigProvideService Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// The server's host name or address, with ":port" when it is not the default.
        /// </summary>
        public string ServerAddress { get; set; }

        /// <summary>
        /// Points the client's URL at ServerAddress, keeping the path of the service.
        /// </summary>
        public void SetUrlHostname(SoapHttpClientProtocol ws)
        {
            if (string.IsNullOrEmpty(ServerAddress))
                return;
            UriBuilder url = new UriBuilder(ws.Url);
            string[] hostAndPort = ServerAddress.Split(':');
            url.Host = hostAndPort[0];
            url.Port = hostAndPort.Length > 1 ? int.Parse(hostAndPort[1]) : 80;
            ws.Url = url.Uri.ToString();
        }

        public string ToServerPath(string path)
        {
            if (path == null || Path.DirectorySeparatorChar == '\\' || !path.StartsWith("/"))
                return path;
            return @"\" + path.Replace('/', '\\');
        }

        public string ToNativePath(string path)
        {
            if (path == null || Path.DirectorySeparatorChar == '\\' || !path.StartsWith(@"\\"))
                return path;
            return path.Substring(1).Replace('\\', '/');
        }
    }
}
