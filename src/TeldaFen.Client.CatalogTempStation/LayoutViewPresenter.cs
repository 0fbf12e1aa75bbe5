using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.CatalogTempStation.Constants;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// Presenter of the catalog template station: puts the custom application buttons on the shell
    /// while the station is selected.
    /// </summary>
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        /// <summary>
        /// The topic is raised for every station; "CatalogTempStation" is this one's pane name.
        /// </summary>
        [EventSubscription(EventTopicNames.StationSelected, ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, EventArgs<string> eventArgs)
        {
            if (eventArgs.Data != "CatalogTempStation")
                return;
            WorkItem.Services.Get<IShellUIExtensionService>().AddCustomAppToolBarButton();
        }

        [EventSubscription(EventTopicNames.StationDeselecting, ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, EventArgs<string> eventArgs)
        {
            if (eventArgs.Data != "CatalogTempStation")
                return;
            WorkItem.Services.Get<IShellUIExtensionService>().RemoveAll();
        }
    }
}
