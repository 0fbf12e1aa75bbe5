/*
 * Lets CompositeUI add bar items to a DevExpress Bar: the factory accepts Bar elements and wraps
 * each in an adapter that appends items to the bar and removes them through the bar's manager.
 */
using DevExpress.XtraBars;
using Microsoft.Practices.CompositeUI.UIElements;

namespace TeldaFen.Client.Infrastructure.Layout
{
    /// <summary>
    /// UIElement Adapter for a DevExpress Bar
    /// </summary>
    public class UIElementAdapter
        : IUIElementAdapter
    {
        private Bar _bar;

        public UIElementAdapter(Bar Bar)
        {
            _bar = Bar;
        }

		object IUIElementAdapter.Add(object uiElement)
        {
            _bar.AddItem((BarItem)uiElement);
            return uiElement;
        }

        void IUIElementAdapter.Remove(object uiElement)
        {
            // The item is removed from the manager's item collection rather than from this bar's
            // own links, and a bar with no manager leaves it in place.
            if (_bar.Manager != null)
                _bar.Manager.Items.Remove((BarItem)uiElement);
        }
    }

    /// <summary>
    /// DevExpress Bar Adapter Factory
    /// Creates a Bar Adapter that capable of Bar element.
    /// </summary>
    public class DevExpressBarAdapterFactory
        : IUIElementAdapterFactory
    {

        IUIElementAdapter IUIElementAdapterFactory.GetAdapter(object uiElement)
        {
            // The cast is unchecked, so this expects Supports to have returned true for the
            // element.
            IUIElementAdapter adapter = new UIElementAdapter((Bar)uiElement);
            return adapter;
        }

        bool IUIElementAdapterFactory.Supports(object uiElement)
        {
            if (uiElement is Bar)
                return true;
            return false;
        }
    }
}
