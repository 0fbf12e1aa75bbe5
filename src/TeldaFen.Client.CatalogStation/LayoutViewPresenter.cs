using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.CatalogStation.Constants;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// Presenter of the catalog station: puts the custom application buttons on the shell while the
    /// station is selected.
    /// </summary>
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// The topic is raised for every station; "CatalogStation" is this one's pane name.
        /// </summary>
        [EventSubscription(EventTopicNames.StationSelected, ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, EventArgs<string> eventArgs)
        {
            if (eventArgs.Data != "CatalogStation")
                return;
            WorkItem.Services.Get<IShellUIExtensionService>().AddCustomAppToolBarButton();
        }

        [EventSubscription(EventTopicNames.StationDeselecting, ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, EventArgs<string> eventArgs)
        {
            if (eventArgs.Data != "CatalogStation")
                return;
            WorkItem.Services.Get<IShellUIExtensionService>().RemoveAll();
        }
    }
}
