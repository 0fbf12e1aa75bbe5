using System;
using System.Configuration;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;

using Microsoft.Practices.CompositeUI.Services;

using TeldaFen.Client.StateStoreServiceModule.Services;

namespace TeldaFen.Client.StateStoreServiceModule.Services
{
    /// <summary>
    /// Registered as the IStateStoreService, so it is built once and gets its workitem through the
    /// service dependency.
    /// </summary>
    [Service(typeof(IStateStoreService))]
    public class StateStoreService : IStateStoreService
    {
        private WorkItem _rootWorkItem = null;

        public StateStoreService([ServiceDependency] WorkItem workItem)
        {
            //The state lives in the root workitem, so keep a reference to it for use elsewhere in this module.
            this._rootWorkItem = workItem.RootWorkItem;

            // The ID is the key the state is saved under, so it must stay fixed or earlier saved
            // state is never found.
            this._rootWorkItem.ID = "RootWorkItem";

            //The state folder comes from the configuration; without a setting the common application data folder is used.
            string stateDirectory = ConfigurationManager.AppSettings.Get("RootWorkItemDir");
            // An empty setting counts as unset, so the shared data folder is used instead.
            if (string.IsNullOrEmpty(stateDirectory))
            {
                stateDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            }

            // The persistence service has to be added before Load or Save, which both go through
            // it.
            _rootWorkItem.Services.Add<IStatePersistenceService>(new FileStatePersistenceService(stateDirectory));

            //If state was saved for the root workitem before, load it.
            if (_rootWorkItem.Services.Get<IStatePersistenceService>().Contains(_rootWorkItem.ID))
            {
                // Load only runs when saved state exists, so the first start begins empty.
                _rootWorkItem.Load();
            }

            //Save the state when the root workitem is terminating.
            _rootWorkItem.Terminating += new EventHandler(_rootWorkItem_Terminating);
        }

        /// <summary>
        /// Saving on termination writes the state that is loaded at the next start.
        /// </summary>
        private void _rootWorkItem_Terminating(object sender, EventArgs e)
        {
            _rootWorkItem.Save();
        }
    }
}
