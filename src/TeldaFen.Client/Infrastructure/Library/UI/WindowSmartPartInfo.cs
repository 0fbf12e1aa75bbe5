using System.Collections.Generic;

namespace TeldaFen.Client.Infrastructure.Library.UI
{
    /// <summary>
    /// Window smart part info with further window properties by name (such as "StartPosition",
    /// "MinimumSize", "MaximumSize"), which the Library.UI WindowWorkspace sets on the window.
    /// </summary>
    public class WindowSmartPartInfo : Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo
    {
        private readonly Dictionary<string, object> _keys = new Dictionary<string, object>();

        public Dictionary<string, object> Keys
        {
            get { return _keys; }
        }
    }
}
