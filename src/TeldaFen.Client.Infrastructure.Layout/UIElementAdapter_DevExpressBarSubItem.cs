/*
 * Follows the same pattern for a BarSubItem: the factory accepts BarSubItem elements and wraps
 * each in an adapter, so items added through CompositeUI go inside that submenu and are removed
 * through its bar manager.
 */
using DevExpress.XtraBars;
using Microsoft.Practices.CompositeUI.UIElements;

namespace TeldaFen.Client.Infrastructure.Layout
{
    /// <summary>
    /// UIElement Adapter for a DevExpress BarSubItem
    /// </summary>
    public class UIBarSubItemElementAdapter
        : IUIElementAdapter
    {
        private BarSubItem _barSubItem;

        public UIBarSubItemElementAdapter(BarSubItem BarSubItem)
        {
            _barSubItem = BarSubItem;
        }

		object IUIElementAdapter.Add(object uiElement)
        {
            // A non-BarItem element makes the cast throw, and the element is returned unchanged as
            // the added item.
            _barSubItem.AddItem((BarItem)uiElement);
            return uiElement;
        }

        void IUIElementAdapter.Remove(object uiElement)
        {
            // The item is removed from the manager's item collection rather than from this
            // submenu's own links, and a submenu with no manager leaves it in place.
            if (_barSubItem.Manager != null)
                _barSubItem.Manager.Items.Remove((BarItem)uiElement);
        }
    }

    /// <summary>
    /// DevExpress BarSubitem Adapter Factory
    /// Creates a BarSubItem Adapter capable of adding BarItems to 
    /// a BarSubItem.
    /// </summary>
    public class DevExpressBarSubItemAdapterFactory
        : IUIElementAdapterFactory
    {

        IUIElementAdapter IUIElementAdapterFactory.GetAdapter(object uiElement)
        {
            UIBarSubItemElementAdapter adapter = new UIBarSubItemElementAdapter((BarSubItem)uiElement);
            return adapter;
        }

        bool IUIElementAdapterFactory.Supports(object uiElement)
        {
            if (uiElement is BarSubItem)
                return true;
            return false;
        }
    }
}
