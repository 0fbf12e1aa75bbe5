/*
 * Keeps DevExpress bar buttons in step with a CompositeUI command: whenever the command changes,
 * every button registered with this adapter is enabled only while the command's status is Enabled.
 */
using Microsoft.Practices.CompositeUI.Commands;
using DevExpress.XtraBars;

namespace TeldaFen.Client.Infrastructure.Layout
{
    /// <summary>
    /// DevExpress BarItemButton wrapper for the CompositeUI EventCommandAdapter
    /// </summary>
    public class BarButtonItemCommandAdapter : EventCommandAdapter<BarButtonItem>
    {

        public BarButtonItemCommandAdapter() : base() { }

        public BarButtonItemCommandAdapter(BarButtonItem button, string eventName)
            : base(button, eventName) { }

        protected override void OnCommandChanged(Command command)
        {
            base.OnCommandChanged(command);
            foreach (var pair in Invokers)
            {
                // Disabled or any other status turns the button off.
                pair.Key.Enabled = command.Status == CommandStatus.Enabled;
            }
        }
    }
}
