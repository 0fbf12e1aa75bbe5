/*
 * Registers the configuration object and a set of web service proxies in the root work item's
 * service collection, each keyed by its interface, so other code can look them up by interface
 * alone. The injected work item is kept at construction, and the registration happens when Load
 * runs.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.WebServiceProxyModule
{
    /// <summary>
    /// Puts the web service proxies and the configuration into the root work item's services, for
    /// the modules loaded after it.
    /// </summary>
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        /// <summary>
        /// ObjectBuilder builds the module with this constructor and fills rootWorkItem from the
        /// registered services.
        /// </summary>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            // Every proxy below is read from this one ProxyGroup.Inst value.
            ProxyGroup proxies = ProxyGroup.Inst;
            // The configuration object comes from ConfigProvideService.Instance, not from the
            // proxy group.
            _rootWorkItem.Services.Add<IConfigProvideService>(ConfigProvideService.Instance);
            _rootWorkItem.Services.Add<IAccountManageService>(proxies.AccountSvc);
            _rootWorkItem.Services.Add<ILogOnService>(proxies.LogOnSvc);
            _rootWorkItem.Services.Add<IFilePermissionService>(proxies.FilePmsSvc);
            _rootWorkItem.Services.Add<IFileManageService>(proxies.FileMngSvc);
            _rootWorkItem.Services.Add<IMessageService>(proxies.MessageSvc);
            _rootWorkItem.Services.Add<ISystemService>(proxies.SystemSvc);
            _rootWorkItem.Services.Add<ILogService>(proxies.LogSvc);
            _rootWorkItem.Services.Add<IBackupService>(proxies.BackupSvc);
            _rootWorkItem.Services.Add<ICatalogService>(proxies.CatalogSvc);
            _rootWorkItem.Services.Add<IBriefcaseService>(proxies.BriefcaseSvc);
            _rootWorkItem.Services.Add<IDomainService>(proxies.DomainSvc);
        }
    }
}
