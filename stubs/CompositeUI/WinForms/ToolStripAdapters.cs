// Stands in for CAB's WinForms adapters: the UI element adapter over a ToolStrip's items (a
// ToolStrip, a MenuStrip, a ToolStripItemCollection, a menu item's drop-down items) with its
// factory, and the command adapters for ToolStripItem and Control invokers.
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public class ToolStripItemCollectionUIAdapter : IUIElementAdapter
    {
        private readonly ToolStripItemCollection _items;

        public ToolStripItemCollectionUIAdapter(ToolStripItemCollection items)
        {
            _items = items;
        }

        public object Add(object uiElement)
        {
            _items.Add((ToolStripItem)uiElement);
            return uiElement;
        }

        public void Remove(object uiElement)
        {
            _items.Remove((ToolStripItem)uiElement);
        }
    }

    public class ToolStripUIAdapterFactory : IUIElementAdapterFactory
    {
        public IUIElementAdapter GetAdapter(object uiElement)
        {
            if (uiElement is ToolStrip)
                return new ToolStripItemCollectionUIAdapter(((ToolStrip)uiElement).Items);
            if (uiElement is ToolStripDropDownItem)
                return new ToolStripItemCollectionUIAdapter(((ToolStripDropDownItem)uiElement).DropDownItems);
            return new ToolStripItemCollectionUIAdapter((ToolStripItemCollection)uiElement);
        }

        public bool Supports(object uiElement)
        {
            return uiElement is ToolStrip || uiElement is ToolStripDropDownItem || uiElement is ToolStripItemCollection;
        }
    }

    /// <summary>
    /// Shows the command's status on tool strip items: enabled only when Enabled, hidden when
    /// Unavailable.
    /// </summary>
    public class ToolStripItemCommandAdapter : EventCommandAdapter<ToolStripItem>
    {
        private bool _hidden;

        protected override void OnCommandChanged(Command command)
        {
            base.OnCommandChanged(command);
            bool unavailable = command.Status == CommandStatus.Unavailable;
            foreach (ToolStripItem item in Invokers.Keys)
            {
                item.Enabled = command.Status == CommandStatus.Enabled;
                // Visibility is only touched on the way into and out of Unavailable, so an invoker
                // hidden by its own view stays hidden.
                if (unavailable || _hidden)
                    item.Visible = !unavailable;
            }
            _hidden = unavailable;
        }
    }

    /// <summary>
    /// Shows the command's status on controls: enabled only when Enabled, hidden when Unavailable.
    /// </summary>
    public class ControlCommandAdapter : EventCommandAdapter<Control>
    {
        private bool _hidden;

        protected override void OnCommandChanged(Command command)
        {
            base.OnCommandChanged(command);
            bool unavailable = command.Status == CommandStatus.Unavailable;
            foreach (Control control in Invokers.Keys)
            {
                control.Enabled = command.Status == CommandStatus.Enabled;
                // Visibility is only touched on the way into and out of Unavailable, so an invoker
                // hidden by its own view stays hidden.
                if (unavailable || _hidden)
                    control.Visible = !unavailable;
            }
            _hidden = unavailable;
        }
    }
}
