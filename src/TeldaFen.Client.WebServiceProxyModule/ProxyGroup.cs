/*
 * Builds one process-wide set of client service objects and exposes them through Inst and
 * read-only properties. The private constructor creates the data-structure provider directly. It
 * then reads aspect rules from Aspect.conf and has the AspectSharp engine wrap each proxy class,
 * passing services built earlier as constructor arguments. Because later proxies take earlier
 * ones, the order of construction is a dependency order. The properties only return the stored
 * instances and never rebuild them.
 */
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using AspectSharp;
using AspectSharp.Builder;
using TeldaFen.Client.WebServiceProxyModule.Services;
using System.IO;
using TeldaFen.Client.DataProvideService.Services;

namespace TeldaFen.Client.WebServiceProxyModule
{
    public class ProxyGroup
    {
        /// <summary>
        /// 全部服务的服务模块入口
        /// </summary>
        public static ProxyGroup Inst
        {
            get
            {
                return _instance;
            }
        }
        //服务对象

        private IDataStructProvideService _dataProvider;
        private ILogOnService _logOnSvc;
        private IAccountManageService _accountSvc;
        private IFileManageService _fileMngSvc;
        private IFilePermissionService _filePmsSvc;
        private IMessageService _messageSvc;
        private ISystemService _systemSvc;
        private ILogService _logSvc;
        private IBackupService _backupSvc;
        private ICatalogService _catalogSvc;
        private IBriefcaseService _briefcaseSvc;
        private IDomainService _domainSvc;


        /// <summary>
        /// The constructor runs from this static initializer the first time the type is used. A
        /// missing or malformed Aspect.conf therefore surfaces as a TypeInitializationException on
        /// the first access to Inst.
        /// </summary>
        private static ProxyGroup _instance = new ProxyGroup();
        //服务属性
        public IDataStructProvideService DataProvider
        {
            get
            {
                return _dataProvider;
            }
        }

        public ILogOnService LogOnSvc
        {
            get
            {
                return _logOnSvc;
            }
        }

        public IAccountManageService AccountSvc
        {
            get
            {
                return _accountSvc;
            }
        }

        public IFileManageService FileMngSvc
        {
            get
            {
                return _fileMngSvc;
            }
        }

        public IFilePermissionService FilePmsSvc
        {
            get
            {
                return _filePmsSvc;
            }
        }

        public IMessageService MessageSvc
        {
            get
            {
                return _messageSvc;
            }
        }

        public ISystemService SystemSvc
        {
            get
            {
                return _systemSvc;
            }
        }

        public ILogService LogSvc
        {
            get
            {
                return _logSvc;
            }
        }

        public IBackupService BackupSvc
        {
            get
            {
                return _backupSvc;
            }
        }

        public ICatalogService CatalogSvc
        {
            get
            {
                return _catalogSvc;
            }
        }


        public IBriefcaseService BriefcaseSvc
        {
            get
            {
                return _briefcaseSvc;
            }
        }


        public IDomainService DomainSvc
        {
            get
            {
                return _domainSvc;
            }
        }
        /// <summary>
        /// 构造函数：构造并初始化各个服务对象
        /// </summary>
        private ProxyGroup()
        {
            // The provider is built with new rather than through the engine, so the configured
            // aspects are not applied to it. It is shared with most of the proxies below.
            _dataProvider = new DataStructProvideService();
            // The relative path is resolved against the process's current working directory.
            using (StreamReader reader = new StreamReader("Aspect.conf"))
            {
                AspectEngineBuilder engBuilder = new AspectLanguageEngineBuilder(reader);
                AspectEngine engine = engBuilder.Build();
                // The cast uses "as", so a wrapped object that does not implement the interface
                // leaves the field null instead of throwing.
                _accountSvc = engine.WrapClass(typeof(AccountManageServiceProxy), new object[] { _dataProvider }) as IAccountManageService;
                // This needs the account service built on the line above. Moving it earlier would
                // hand null to the logon proxy's constructor.
                _logOnSvc = engine.WrapClass(typeof(LogOnServiceProxy), new object[] { _accountSvc }) as ILogOnService;
                _filePmsSvc = engine.WrapClass(typeof(FilePermissionServiceProxy), new object[] { _dataProvider, _logOnSvc }) as IFilePermissionService;
                // File management takes the permission service, so it must be built after the
                // permission proxy.
                _fileMngSvc = engine.WrapClass(typeof(FileManageServiceProxy), new object[] { _dataProvider, _logOnSvc, _filePmsSvc }) as IFileManageService;
                _messageSvc = engine.WrapClass(typeof(MessageServiceProxy), new object[] { _dataProvider, _logOnSvc }) as IMessageService;
                _systemSvc = engine.WrapClass(typeof(SystemServiceProxy), new object[] { _dataProvider, _logOnSvc }) as ISystemService;
                _logSvc = engine.WrapClass(typeof(LogServiceProxy), new object[] { _dataProvider, _logOnSvc }) as ILogService;
                // Backup needs the provider, logon, permission and account services to exist
                // already. The catalog proxy needs the same four, passed in a different order.
                _backupSvc = engine.WrapClass(typeof(BackupServiceProxy), new object[] { _dataProvider, _logOnSvc, _filePmsSvc, _accountSvc }) as IBackupService;
                _catalogSvc = engine.WrapClass(typeof(CatalogServiceProxy), new object[] { _dataProvider, _filePmsSvc, _logOnSvc, _accountSvc }) as ICatalogService;
                _briefcaseSvc = engine.WrapClass(typeof(BriefcaseServiceProxy), new object[] { _dataProvider, _filePmsSvc }) as IBriefcaseService;


                // The domain proxy gets an empty argument array and depends on none of the
                // services above.
                _domainSvc = engine.WrapClass(typeof(DomainServiceProxy), new object[0]) as IDomainService;

            }



        }
    }
}
