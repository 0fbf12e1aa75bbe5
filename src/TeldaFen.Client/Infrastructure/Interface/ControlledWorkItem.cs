using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.Infrastructure.Interface
{
    /// <summary>
    /// A work item that builds its controller in itself once it is added to its parent.
    /// </summary>
    public class ControlledWorkItem<TController> : WorkItem
    {
        private TController _controller;

        public TController Controller
        {
            get { return _controller; }
        }

        protected override void OnBuiltUp()
        {
            base.OnBuiltUp();
            _controller = Items.AddNew<TController>();
        }
    }
}
