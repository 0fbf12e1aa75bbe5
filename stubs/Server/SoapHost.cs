// Part of the TeldaFen server stand-in: SOAP 1.1 document/literal (wrapped, namespace
// http://tempuri.org/) over HttpListener. The web methods and their bodies are read off the
// client's own SoapHttpClientProtocol classes, so both sides share one description; each call is
// checked against the token the client sends as its User-Agent, served under one lock, logged,
// and a failure comes back as a soap:Fault carrying the exception's message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using WS = TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;

namespace TeldaFen.Server
{
    class SoapHost
    {
        private const string Ns = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private class WebMethod
        {
            public XmlSerializer Request;
            public XmlSerializer Response;
            public MethodInfo Impl;
            public object Target;
            public bool Void;
        }

        /// <summary>
        /// Calls answered without a session: the log-ons, log-offs, and the probes the client makes
        /// to see whether a service is there.
        /// </summary>
        private static readonly string[] Open = {
            "LogOnService.LogOn", "LogOnService.LogOff", "DomainService.LogOn", "DomainService.LogOff",
            "FileManageService.GetFileExtInfo2", "BackupService.GetBackupJob", "CatalogService.GetCatalogTemps" };

        private readonly Dictionary<string, WebMethod> _methods = new Dictionary<string, WebMethod>(StringComparer.OrdinalIgnoreCase);

        public SoapHost()
        {
            Bind(typeof(WS.AccountWS.AccountManageService), new AccountServiceImpl());
            Bind(typeof(WS.LogOnWS.LogOnService), new LogOnServiceImpl());
            Bind(typeof(WS.SystemWS.SystemService), new SystemServiceImpl());
            Bind(typeof(WS.LogWS.LogService), new LogServiceImpl());
            Bind(typeof(WS.FilePmsWS.FilePermissionService), new FilePermissionServiceImpl());
            Bind(typeof(WS.FileMngWS.FileManageService), new FileManageServiceImpl());
            Bind(typeof(WS.MessageWS.MessageService), new MessageServiceImpl());
            Bind(typeof(WS.BriefcaseWS.BriefcaseService), new BriefcaseServiceImpl());
            Bind(typeof(WS.CatalogWS.CatalogService), new CatalogServiceImpl());
            Bind(typeof(WS.BackupWS.BackupService), new BackupServiceImpl());
            Bind(typeof(WS.DomainWS.DomainService), new DomainServiceImpl());
        }

        /// <summary>
        /// One entry per web method of the client class, served by the implementation's method of
        /// the same name and parameters.
        /// </summary>
        private void Bind(Type client, object impl)
        {
            XmlReflectionImporter importer = new XmlReflectionImporter();
            foreach (MethodInfo m in client.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (m.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false).Length == 0)
                    continue;
                ParameterInfo[] ps = m.GetParameters();
                Type[] types = new Type[ps.Length];
                XmlReflectionMember[] request = new XmlReflectionMember[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    types[i] = ps[i].ParameterType;
                    request[i] = new XmlReflectionMember { MemberName = ps[i].Name, MemberType = ps[i].ParameterType };
                }
                bool isVoid = m.ReturnType == typeof(void);
                XmlReflectionMember[] response = isVoid ? new XmlReflectionMember[0]
                    : new[] { new XmlReflectionMember { MemberName = m.Name + "Result", MemberType = m.ReturnType } };
                // One mapping per call: Mono keys a members mapping by its member types only.
                XmlSerializer[] serializers = {
                    XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(m.Name, Ns, request, true) })[0],
                    XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(m.Name + "Response", Ns, response, true) })[0] };

                MethodInfo target = impl.GetType().GetMethod(m.Name, types);
                if (target == null || target.ReturnType != m.ReturnType)
                    throw new MissingMethodException(impl.GetType().Name, m.Name);
                _methods[client.Name + "." + m.Name] = new WebMethod { Request = serializers[0], Response = serializers[1], Impl = target, Target = impl, Void = isVoid };
            }
        }

        public void Serve(HttpListenerContext context)
        {
            byte[] reply;
            try
            {
                reply = Answer(context.Request);
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                reply = Fault(e.Message);
                context.Response.StatusCode = 500;
            }
            try
            {
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
            catch (HttpListenerException)
            {
                // The caller went away before the answer; nothing is left to tell it.
            }
        }

        private byte[] Answer(HttpListenerRequest request)
        {
            // The service is the last segment of the URL, e.g. /TeldaFen/MessageService.asmx.
            string service = Path.GetFileNameWithoutExtension(request.Url.AbsolutePath);
            using (XmlReader reader = XmlReader.Create(request.InputStream))
            {
                reader.MoveToContent();
                if (!reader.ReadToDescendant("Body", SoapNs))
                    throw new InvalidOperationException("No soap:Body");
                reader.Read();
                reader.MoveToContent();
                string name = service + "." + reader.LocalName;
                WebMethod method;
                if (!_methods.TryGetValue(name, out method))
                    throw new InvalidOperationException("Unknown web method " + name);
                object[] args = (object[])method.Request.Deserialize(reader);
                lock (Store.Sync)
                    return Invoke(name, method, args, request);
            }
        }

        private byte[] Invoke(string name, WebMethod method, object[] args, HttpListenerRequest request)
        {
            Call.Token = request.UserAgent;
            Call.Ip = Store.ToLogIp(request.RemoteEndPoint.Address);
            Call.Session = CheckToken(Call.Token, name.StartsWith("DomainService."), Array.IndexOf(Open, name) >= 0);
            Call.Op = OpCodeType.None;
            object result;
            try
            {
                result = method.Impl.Invoke(method.Target, args);
            }
            catch (TargetInvocationException e)
            {
                if (Call.Op != OpCodeType.None)
                    Store.AddLog(Call.Op, Call.OpInfo, false, null, e.InnerException.Message, Call.OpUser, Call.Ip);
                throw;
            }
            if (Call.Op != OpCodeType.None)
                Store.AddLog(Call.Op, Call.OpInfo, Call.OpError == null, Call.OpResult, Call.OpError, Call.OpUser, Call.Ip);
            return Envelope(w => method.Response.Serialize(w, method.Void ? new object[0] : new[] { result }));
        }

        /// <summary>
        /// Finds the caller's session, dropping those idle too long; a call that needs one and has
        /// none, or has one of the other kind (domain or not), is refused.
        /// </summary>
        private static Session CheckToken(string token, bool domain, bool open)
        {
            DateTime limit = DateTime.Now.AddMinutes(-Store.Settings.SessionMinutes);
            foreach (Session s in new List<Session>(Store.Sessions.Values))
                if (s.LastSeen < limit)
                    Store.Sessions.Remove(s.Token);
            Session session;
            if (token != null && Store.Sessions.TryGetValue(token, out session) && session.Domain == domain)
            {
                session.LastSeen = DateTime.Now;
                return session;
            }
            if (!open)
                throw new InvalidOperationException("Not logged on: invalid or expired token");
            return null;
        }

        private static byte[] Fault(string message)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", message);
                w.WriteElementString("detail", "");
                w.WriteEndElement();
            });
        }

        private static byte[] Envelope(Action<XmlWriter> body)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }
    }
}
