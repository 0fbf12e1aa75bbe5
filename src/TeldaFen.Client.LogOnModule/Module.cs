/*
 * Runs the log-on step when the module loads. A modal login form built from root work item
 * services must return OK, or the process exits. After that, Load sets the heartbeat flag in
 * shared state and starts a child work item with its controller. It then asks the drive mapping
 * service to map the private, public and exchange sections, where the first two depend on disk
 * quota and app settings.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using TeldaFen.Client.LogOnModule;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.Configuration;
using TeldaFen.Interface.Services;
using System.Windows.Forms;

namespace TeldaFen.Client.LogOnModule
{
    public class Module: ModuleInit
    {
        private WorkItem _rootWorkItem;
        [InjectionConstructor]
        public Module(
            [ServiceDependency] WorkItem rootWorkItem
            )
        {
            this._rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();

            LoginForm loginDlg = new LoginForm(_rootWorkItem,
                                                                    _rootWorkItem.Services.Get<ILogOnService>(),
                                                                    _rootWorkItem.Services.Get<IConfigProvideService>(),
                                                                    _rootWorkItem.Services.Get<IAccountManageService>(),
                                                                    _rootWorkItem.Services.Get<IShellProvider>(),
                                                                    _rootWorkItem.Services.Get<IUILayout>());
            if (loginDlg.ShowDialog() != DialogResult.OK)
            {
                // Exit code 0 ends the process here, so a cancelled login runs none of the state,
                // controller or mapping steps below.
                Environment.Exit(0);
            }
            // This is shared state on the root work item, written only once the login dialog has
            // returned OK.
            _rootWorkItem.State["HeartBreakEnabled"] = true;
            ControlledWorkItem<ModuleController> workitem = this._rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();

            workitem.Controller.Run();

            //Public mapping
            bool EnablePublicSection = true;
            string devspec = System.Configuration.ConfigurationManager.AppSettings.Get("DisablePublicSection");
            if (!string.IsNullOrEmpty(devspec))
            {
                // The setting is inverted, so "true" turns public mapping off; bool.Parse throws
                // on anything other than true or false, so a malformed value aborts Load.
                EnablePublicSection = !bool.Parse(devspec);
               
            }
            long dq = _rootWorkItem.Services.Get<ILogOnService>().Me.DiskQuota;
            // 10485760 bytes is 10 × 1024 × 1024; a quota of 0 counts as unlimited, so 0 or
            // 20971520 enables the private section while 5242880 does not.
            bool EnablePrivateSection = dq == 0 || dq > 10485760;   //unlimited or greater than 10M
            devspec = System.Configuration.ConfigurationManager.AppSettings.Get("DisablePrivateSection");
            // Unlike the public setting, this one can only switch mapping off; an empty value or
            // "false" keeps the quota result.
            if (!string.IsNullOrEmpty(devspec) && bool.Parse(devspec))
            {
                EnablePrivateSection = false;

            }

            if (EnablePrivateSection)
            {
                _rootWorkItem.Services.Get<IDriveMappingService>().MapPrivateSection();
            }

            if (EnablePublicSection)
            {
                _rootWorkItem.Services.Get<IDriveMappingService>().MapPublicSection();
            }

            // The exchange section is mapped in every case, after the two optional sections.
            _rootWorkItem.Services.Get<IDriveMappingService>().MapExchangeSection();
            
        }

    }
}
