using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaFen.Client.Infrastructure.Library.UI
{
    /// <summary>
    /// A window workspace whose windows take the Keys of the Library.UI WindowSmartPartInfo as
    /// Form properties of the same names.
    /// </summary>
    public class WindowWorkspace : Microsoft.Practices.CompositeUI.WinForms.WindowWorkspace
    {
        public WindowWorkspace(IWin32Window owner)
            : base(owner)
        {
        }

        protected override Type SmartPartInfoType
        {
            get { return typeof(WindowSmartPartInfo); }
        }

        protected override void ApplySmartPartInfo(Form form, Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo info)
        {
            base.ApplySmartPartInfo(form, info);
            WindowSmartPartInfo windowInfo = info as WindowSmartPartInfo;
            if (windowInfo == null)
                return;
            foreach (KeyValuePair<string, object> key in windowInfo.Keys)
                typeof(Form).GetProperty(key.Key).SetValue(form, key.Value, null);
        }
    }
}
