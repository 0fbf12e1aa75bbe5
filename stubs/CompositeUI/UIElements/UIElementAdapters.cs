// Stands in for CAB's UI element adapters: IUIElementAdapter, IUIElementAdapterFactory and
// IUIElementAdapterFactoryCatalog with its catalog.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.UIElements
{
    /// <summary>
    /// Adds elements to, and removes them from, one UI extension site.
    /// </summary>
    public interface IUIElementAdapter
    {
        object Add(object uiElement);

        void Remove(object uiElement);
    }

    public interface IUIElementAdapterFactory
    {
        IUIElementAdapter GetAdapter(object uiElement);

        bool Supports(object uiElement);
    }

    public interface IUIElementAdapterFactoryCatalog
    {
        void RegisterFactory(IUIElementAdapterFactory factory);

        /// <summary>
        /// The factory registered last that supports the element.
        /// </summary>
        IUIElementAdapterFactory GetFactory(object uiElement);
    }

    public class UIElementAdapterFactoryCatalog : IUIElementAdapterFactoryCatalog
    {
        private readonly List<IUIElementAdapterFactory> _factories = new List<IUIElementAdapterFactory>();

        public void RegisterFactory(IUIElementAdapterFactory factory)
        {
            _factories.Add(factory);
        }

        public IUIElementAdapterFactory GetFactory(object uiElement)
        {
            for (int i = _factories.Count - 1; i >= 0; i--)
            {
                if (_factories[i].Supports(uiElement))
                    return _factories[i];
            }
            throw new ArgumentException("No UI element adapter factory supports " + uiElement.GetType().FullName + ".", "uiElement");
        }
    }
}
