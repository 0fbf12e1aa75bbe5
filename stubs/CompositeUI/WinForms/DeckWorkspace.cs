// Stands in for CAB's WinForms DeckWorkspace: a control that shows its smart parts stacked like
// a deck of cards, the active one on top.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public class DeckWorkspace : Control, IWorkspace
    {
        // Shown smart parts, the most recently shown or activated last.
        private readonly List<Control> _deck = new List<Control>();

        public object ActiveSmartPart
        {
            get { return _deck.Count == 0 ? null : _deck[_deck.Count - 1]; }
        }

        public ReadOnlyCollection<object> SmartParts
        {
            get { return new List<object>(_deck.ToArray()).AsReadOnly(); }
        }

        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            if (!_deck.Contains(control))
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
                // A smart part disposed elsewhere leaves the deck.
                control.Disposed += SmartPart_Disposed;
            }
            Activate(control);
        }

        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Show(smartPart);
        }

        public void Activate(object smartPart)
        {
            Control control = (Control)smartPart;
            _deck.Remove(control);
            _deck.Add(control);
            control.Visible = true;
            control.BringToFront();
        }

        /// <summary>
        /// Takes the smart part out of the deck; the one shown before it comes on top.
        /// </summary>
        public void Close(object smartPart)
        {
            Control control = (Control)smartPart;
            if (!_deck.Remove(control))
                return;
            control.Disposed -= SmartPart_Disposed;
            Controls.Remove(control);
            if (_deck.Count > 0)
                Activate(_deck[_deck.Count - 1]);
        }

        private void SmartPart_Disposed(object sender, System.EventArgs e)
        {
            _deck.Remove((Control)sender);
        }
    }
}
