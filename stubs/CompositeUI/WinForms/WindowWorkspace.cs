// Stands in for CAB's WinForms WindowWorkspace and WindowSmartPartInfo: each smart part is shown
// in a window of its own, modal or modeless, as its smart part info says.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public class WindowSmartPartInfo : SmartPartInfo
    {
        public WindowSmartPartInfo()
        {
            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
        }

        public bool Modal { get; set; }

        public bool ControlBox { get; set; }

        public bool MinimizeBox { get; set; }

        public bool MaximizeBox { get; set; }

        /// <summary>
        /// The window's size; zero keeps the size the smart part has.
        /// </summary>
        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class WindowWorkspace : IWorkspace
    {
        private readonly IWin32Window _owner;
        private readonly Dictionary<Control, Form> _windows = new Dictionary<Control, Form>();
        private Control _active;

        public WindowWorkspace()
        {
        }

        /// <summary>
        /// The windows are owned by this window (modal ones are shown over it).
        /// </summary>
        public WindowWorkspace(IWin32Window owner)
        {
            _owner = owner;
        }

        public object ActiveSmartPart
        {
            get { return _active; }
        }

        public ReadOnlyCollection<object> SmartParts
        {
            get { return new List<object>(_windows.Keys).AsReadOnly(); }
        }

        /// <summary>
        /// The info type asked of an ISmartPartInfoProvider smart part.
        /// </summary>
        protected virtual Type SmartPartInfoType
        {
            get { return typeof(WindowSmartPartInfo); }
        }

        public void Show(object smartPart)
        {
            ISmartPartInfoProvider provider = smartPart as ISmartPartInfoProvider;
            ISmartPartInfo info = provider != null
                ? provider.GetSmartPartInfo(SmartPartInfoType)
                : (ISmartPartInfo)Activator.CreateInstance(SmartPartInfoType);
            Show(smartPart, info);
        }

        /// <summary>
        /// Opens a window holding the smart part, or brings its window forward when it has one. A
        /// modal window returns only once it is closed.
        /// </summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Control control = (Control)smartPart;
            if (_windows.ContainsKey(control))
            {
                Activate(control);
                return;
            }

            WindowSmartPartInfo info = smartPartInfo as WindowSmartPartInfo;
            if (info == null)
            {
                info = new WindowSmartPartInfo();
                info.Title = smartPartInfo.Title;
            }

            Form form = new Form();
            form.Text = info.Title;
            form.ControlBox = info.ControlBox;
            form.MinimizeBox = info.MinimizeBox;
            form.MaximizeBox = info.MaximizeBox;
            form.ShowInTaskbar = !info.Modal;
            if (info.Width > 0 && info.Height > 0)
                form.Size = new System.Drawing.Size(info.Width, info.Height);
            else
                form.ClientSize = control.Size;
            ApplySmartPartInfo(form, info);

            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            _windows.Add(control, form);
            _active = control;
            form.Activated += delegate { _active = control; };
            form.FormClosed += delegate { Release(control); };

            if (info.Modal)
            {
                form.ShowDialog(_owner);
                // A closed modal window is not disposed by Windows Forms.
                form.Dispose();
            }
            else
            {
                form.Show(_owner);
            }
        }

        /// <summary>
        /// Sets what else the info says on the window before it is shown.
        /// </summary>
        protected virtual void ApplySmartPartInfo(Form form, WindowSmartPartInfo info)
        {
        }

        public void Activate(object smartPart)
        {
            Form form;
            if (_windows.TryGetValue((Control)smartPart, out form))
            {
                _active = (Control)smartPart;
                form.Activate();
            }
        }

        public void Close(object smartPart)
        {
            Form form;
            if (_windows.TryGetValue((Control)smartPart, out form))
                form.Close();
        }

        // The smart part leaves its closing window before the window is disposed, so it stays
        // usable (and is disposed with its work item).
        private void Release(Control control)
        {
            Form form = _windows[control];
            _windows.Remove(control);
            form.Controls.Remove(control);
            if (_active == control)
                _active = null;
        }
    }
}
