// Stands in for CAB's UIExtensionSite and UIExtensionSiteCollection: named places of the shell
// (menus, tool bars) where modules add UI elements through an adapter.
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI
{
    public class UIExtensionSite
    {
        private readonly IUIElementAdapter _adapter;

        internal UIExtensionSite(IUIElementAdapter adapter)
        {
            _adapter = adapter;
        }

        public TElement Add<TElement>(TElement uiElement)
        {
            return (TElement)_adapter.Add(uiElement);
        }

        public void Remove(object uiElement)
        {
            _adapter.Remove(uiElement);
        }
    }

    public class UIExtensionSiteCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, UIExtensionSite> _sites = new Dictionary<string, UIExtensionSite>();

        internal UIExtensionSiteCollection(WorkItem owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The site of this name in this work item or a parent; throws when none is registered.
        /// </summary>
        public UIExtensionSite this[string siteName]
        {
            get
            {
                for (WorkItem workItem = _owner; workItem != null; workItem = workItem.Parent)
                {
                    UIExtensionSite site;
                    if (workItem.UIExtensionSites._sites.TryGetValue(siteName, out site))
                        return site;
                }
                throw new KeyNotFoundException("No UI extension site named " + siteName + " is registered.");
            }
        }

        /// <summary>
        /// Registers a site over a UI element, through the adapter its factory in the
        /// IUIElementAdapterFactoryCatalog service gives.
        /// </summary>
        public void RegisterSite(string siteName, object uiElement)
        {
            IUIElementAdapterFactory factory = _owner.Services.Get<IUIElementAdapterFactoryCatalog>(true).GetFactory(uiElement);
            _sites.Add(siteName, new UIExtensionSite(factory.GetAdapter(uiElement)));
        }
    }
}
