// Stands in for the TeldaFen server, which can't be had here: the eleven SOAP web services the
// client calls (accounts, log-on, file permissions, file management, messages, system, log,
// backup, catalog, briefcase, domain), answered over HttpListener on 127.0.0.1. Its data lives in
// memory and in its data folder, which the client sees at \\UncHost\Share\...
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TeldaFen.Server
{
    class Settings
    {
        public int Port;
        public string UncHost;
        public string Share;
        public string DataFolder;
        public string BackupFolder;
        public int SessionMinutes;

        /// <summary>
        /// App.config's appSettings, overridden by /port= /unc= /share= /data= /backup= /session=.
        /// </summary>
        public static Settings Load(string[] args)
        {
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                values[key] = ConfigurationManager.AppSettings[key];
            string[][] names = { new[] { "port", "Port" }, new[] { "unc", "UncHost" }, new[] { "share", "Share" },
                new[] { "data", "DataFolder" }, new[] { "backup", "BackupFolder" }, new[] { "session", "SessionMinutes" } };
            foreach (string arg in args)
            {
                int eq = arg.IndexOf('=');
                if (!arg.StartsWith("/") || eq < 0)
                    throw new ArgumentException("Unknown argument: " + arg);
                string name = arg.Substring(1, eq - 1);
                foreach (string[] n in names)
                    if (string.Equals(n[0], name, StringComparison.OrdinalIgnoreCase))
                        name = n[1];
                values[name] = arg.Substring(eq + 1);
            }

            Settings s = new Settings();
            s.Port = int.Parse(Get(values, "Port", "8080"));
            s.UncHost = Get(values, "UncHost", "tmp");
            s.Share = Get(values, "Share", "TeldaFen");
            s.DataFolder = Path.GetFullPath(Get(values, "DataFolder", "/" + s.UncHost + "/" + s.Share)).TrimEnd('/');
            s.BackupFolder = Path.GetFullPath(Get(values, "BackupFolder", s.DataFolder + "/Backup")).TrimEnd('/');
            s.SessionMinutes = int.Parse(Get(values, "SessionMinutes", "30"));
            return s;
        }

        private static string Get(Dictionary<string, string> values, string key, string fallback)
        {
            string v;
            return values.TryGetValue(key, out v) && !string.IsNullOrEmpty(v) ? v : fallback;
        }
    }

    class Program
    {
        static int Main(string[] args)
        {
            Settings settings = Settings.Load(args);
            if (settings.Port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                settings.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Store.Init(settings);
            SoapHost host = new SoapHost();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + settings.Port + "/");
            listener.Prefixes.Add("http://localhost:" + settings.Port + "/");
            listener.Start();
            new Thread(BackupServiceImpl.ScheduleLoop) { IsBackground = true }.Start();
            Console.WriteLine("data folder {0}, seen by the client as {1}", settings.DataFolder, Store.Paths.Head);
            Console.WriteLine("listening on http://127.0.0.1:{0}/", settings.Port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { host.Serve(context); });
            }
        }
    }
}
