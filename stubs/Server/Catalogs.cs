// Part of the TeldaFen server stand-in: catalogs of files (kept by server and file path), their
// templates, locks held by a session's token, searches, and the backup devices catalogs refer to.
using System;
using System.Collections.Generic;
using System.IO;
using TeldaFen.Client.WebServiceProxyModule.CatalogWS;
using TeldaFen.Interface;

namespace TeldaFen.Server
{
    class CatalogServiceImpl
    {
        private static readonly Dictionary<int, Catalog> Catalogs = new Dictionary<int, Catalog>();
        private static readonly Dictionary<int, CatalogTemp> Temps = new Dictionary<int, CatalogTemp>();
        /// <summary>
        /// The token of the session holding each lock; the catalog itself names the user.
        /// </summary>
        private static readonly Dictionary<int, string> Locks = new Dictionary<int, string>();

        /// <summary>
        /// A catalog of a file of this server, named after the file.
        /// </summary>
        public Catalog AddLocalCatalog(int tempId, string filePath, string catalog)
        {
            string p = Store.Paths.Normal(filePath);
            Call.Logs(OpCodeType.AddCatalog, p);
            if (!Temps.ContainsKey(tempId))
                throw new InvalidOperationException("Catalog template not found: " + tempId);
            Catalog c = new Catalog();
            c.id = Store.NextId();
            c.tempId = tempId;
            c.name = Path.GetFileName(p.Replace('\\', '/'));
            c.server = Store.Settings.UncHost;
            c.filePath = p;
            c.catalog = catalog;
            c.modifyTime = Store.Now;
            Catalogs[c.id] = c;
            return c;
        }

        public Catalog GetCatalogById(int id)
        {
            Catalog c;
            return Catalogs.TryGetValue(id, out c) ? c : null;
        }

        public void DeleteCatalog(int id)
        {
            Catalog c = Find(id);
            Call.Logs(OpCodeType.DeleteCatalog, c.filePath);
            DemandNotLockedByOther(c);
            Catalogs.Remove(id);
            Locks.Remove(id);
        }

        public void UpdateCatalog(Catalog catalog)
        {
            Catalog c = Find(catalog.id);
            Call.Logs(OpCodeType.UpdateCatalog, c.filePath);
            DemandNotLockedByOther(c);
            c.tempId = catalog.tempId;
            c.backupId = catalog.backupId;
            c.backupTime = catalog.backupTime;
            c.name = catalog.name;
            c.catalog = catalog.catalog;
            c.modifyTime = Store.Now;
        }

        /// <summary>
        /// The catalogs of a file; a null or empty server takes any server.
        /// </summary>
        public Catalog[] GetCatalogsByServerFilePath(string server, string filePath)
        {
            string p = Store.Paths.Normal(filePath);
            List<Catalog> list = new List<Catalog>();
            foreach (Catalog c in Catalogs.Values)
                if (string.Equals(c.filePath, p, StringComparison.OrdinalIgnoreCase)
                    && (string.IsNullOrEmpty(server) || string.Equals(c.server, server, StringComparison.OrdinalIgnoreCase)))
                    list.Add(c);
            return list.ToArray();
        }

        /// <summary>
        /// The query is a WHERE clause over the catalog's fields (see Condition); a leading
        /// "from Catalog where" is skipped.
        /// </summary>
        public Catalog[] GetCatalogsByHql(string hql)
        {
            string query = hql ?? "";
            string head = query.TrimStart().ToLower();
            if (head.StartsWith("from ") || head.StartsWith("select "))
            {
                int where = head.IndexOf(" where ");
                query = where < 0 ? "" : query.TrimStart().Substring(where + 7);
            }
            Func<object, bool> match = Condition.Parse(query);
            List<Catalog> list = new List<Catalog>();
            foreach (Catalog c in Catalogs.Values)
                if (match(c))
                    list.Add(c);
            return list.ToArray();
        }

        /// <summary>
        /// The catalogs whose name, path or catalog text hold every word of the keyword.
        /// </summary>
        public Catalog[] GetCatalogsFullTextSearch(string keyword)
        {
            List<Catalog> list = new List<Catalog>();
            foreach (Catalog c in Catalogs.Values)
            {
                string text = (c.name + "\n" + c.filePath + "\n" + c.catalog).ToLower();
                bool all = true;
                foreach (string word in (keyword ?? "").ToLower().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    all &= text.Contains(word);
                if (all)
                    list.Add(c);
            }
            return list.ToArray();
        }

        public CatalogTemp AddCatalogTemp(string name, string content)
        {
            Call.Logs(OpCodeType.AddCatalogTemp, name);
            CatalogTemp t = new CatalogTemp { id = Store.NextId(), name = name, content = content, modifyTime = Store.Now };
            Temps[t.id] = t;
            return t;
        }

        /// <summary>
        /// A template is marked deleted rather than dropped, since catalogs still name it.
        /// </summary>
        public void DeleteCatalogTemp(int id)
        {
            CatalogTemp t = FindTemp(id);
            Call.Logs(OpCodeType.DeleteCatalogTemp, t.name);
            t.deleted = 1;
            t.modifyTime = Store.Now;
        }

        public void UpdateCatalogTemp(CatalogTemp temp)
        {
            CatalogTemp t = FindTemp(temp.id);
            Call.Logs(OpCodeType.UpdateCatalogTemp, temp.name);
            t.name = temp.name;
            t.content = temp.content;
            t.modifyTime = Store.Now;
        }

        public CatalogTemp[] GetCatalogTemps()
        {
            List<CatalogTemp> list = new List<CatalogTemp>();
            foreach (CatalogTemp t in Temps.Values)
                if (t.deleted == 0)
                    list.Add(t);
            return list.ToArray();
        }

        /// <summary>
        /// The backup device, once its parameters are set.
        /// </summary>
        public CatalogBackupDevice[] GetCatalogBackupDevices()
        {
            TeldaFen.Client.WebServiceProxyModule.BackupWS.BackupDeviceParam device = BackupServiceImpl.Device;
            if (device == null)
                return new CatalogBackupDevice[0];
            return new[] { new CatalogBackupDevice { id = 1, serial = device.serialNumber, remotePath = device.remotePath } };
        }

        /// <summary>
        /// After a file or folder moved: its catalogs, and those of everything below it, follow.
        /// </summary>
        public void UpdateCatalogFilePath(string oldPath, string newPath)
        {
            string from = Store.Paths.Normal(oldPath);
            string to = Store.Paths.Normal(newPath);
            foreach (Catalog c in Catalogs.Values)
                if (Paths.Under(c.filePath, from))
                {
                    c.filePath = to + c.filePath.Substring(from.Length);
                    c.name = Path.GetFileName(c.filePath.Replace('\\', '/'));
                }
        }

        public bool IsHaveCatalog(string filePath)
        {
            return GetCatalogsByServerFilePath(null, filePath).Length > 0;
        }

        public void LockCatalog(int id)
        {
            Catalog c = Find(id);
            DemandNotLockedByOther(c);
            c.locked = 1;
            c.lockedByToken = AccountServiceImpl.Find(Call.UserId).UserName;
            Locks[id] = Call.Token;
        }

        public void UnlockCatalog(int id)
        {
            Catalog c = Find(id);
            if (!Call.IsAdmin)
                DemandNotLockedByOther(c);
            c.locked = 0;
            c.lockedByToken = null;
            Locks.Remove(id);
        }

        public bool IsLockedByOther(int id)
        {
            Catalog c = Find(id);
            return c.locked != 0 && Locks[id] != Call.Token;
        }

        private static void DemandNotLockedByOther(Catalog c)
        {
            if (c.locked != 0 && Locks[c.id] != Call.Token)
                throw new InvalidOperationException("Catalog is locked by another user: " + c.name);
        }

        private static Catalog Find(int id)
        {
            Catalog c;
            if (!Catalogs.TryGetValue(id, out c))
                throw new InvalidOperationException("Catalog not found: " + id);
            return c;
        }

        private static CatalogTemp FindTemp(int id)
        {
            CatalogTemp t;
            if (!Temps.TryGetValue(id, out t) || t.deleted != 0)
                throw new InvalidOperationException("Catalog template not found: " + id);
            return t;
        }
    }
}
