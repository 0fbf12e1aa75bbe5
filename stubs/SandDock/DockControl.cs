// Stand-in for SandDock's panes (DockControl, DockableWindow) and their docking rules: a pane sits
// in a tab group of a dock container while open and leaves the control tree when closed.
using System;
using System.Windows.Forms;

namespace TD.SandDock
{
    public enum WindowOpenMethod
    {
        /// <summary>Puts the pane back in its tab group without selecting it.</summary>
        OnScreen,
        /// <summary>Also makes it the selected tab.</summary>
        OnScreenSelect,
        /// <summary>Also makes it the active pane and gives it the focus.</summary>
        OnScreenActivate
    }

    public class DockingRules
    {
        public bool AllowDockBottom { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowFloat { get; set; }
        public bool AllowTab { get; set; }
    }

    public abstract class DockControl : ContainerControl
    {
        private ControlLayoutSystem _layoutSystem;
        private ControlLayoutSystem _home;
        private bool _loaded;

        protected DockControl()
        {
            Guid = Guid.NewGuid();
            DockingRules = new DockingRules();
        }

        public Guid Guid { get; set; }

        public DockingRules DockingRules { get; set; }

        public bool ShowOptions { get; set; }

        /// <summary>Raised once, when the pane is first shown.</summary>
        public event EventHandler Load;

        /// <summary>Raised after the pane has been closed.</summary>
        public event EventHandler Closed;

        /// <summary>Shows the pane again in the tab group it was last in.</summary>
        public void Open(WindowOpenMethod openMethod)
        {
            if (_layoutSystem == null)
                _home.Take(this, true);
            if (openMethod != WindowOpenMethod.OnScreen)
                _layoutSystem.SelectedControl = this;
            if (openMethod == WindowOpenMethod.OnScreenActivate)
                Activate(true);
        }

        /// <summary>Takes the pane out of its tab group and out of the control tree.</summary>
        public void Close()
        {
            if (_layoutSystem == null)
                return;
            SandDockManager manager = Manager;
            _layoutSystem.Take(this, false);
            if (manager != null)
                manager.Deactivate(this);
            OnClosed(EventArgs.Empty);
        }

        /// <summary>The tab group the pane is open in; null while closed.</summary>
        internal ControlLayoutSystem LayoutSystem
        {
            get { return _layoutSystem; }
            set
            {
                _layoutSystem = value;
                if (value != null)
                    _home = value;
            }
        }

        /// <summary>The tab group the pane was last open in (or is recorded in while closed).</summary>
        internal ControlLayoutSystem Home
        {
            get { return _home; }
            set { _home = value; }
        }

        internal SandDockManager Manager
        {
            get
            {
                DockContainer container = _home == null ? null : _home.DockContainer;
                return container == null ? null : container.Manager;
            }
        }

        internal void Activate(bool focus)
        {
            _layoutSystem.SelectedControl = this;
            SandDockManager manager = Manager;
            if (manager != null)
                manager.Activate(this);
            if (focus && !ContainsFocus)
                SelectNextControl(null, true, true, true, false);
        }

        protected virtual void OnLoad(EventArgs e)
        {
            if (Load != null)
                Load(this, e);
        }

        internal void RaiseClosed()
        {
            OnClosed(EventArgs.Empty);
        }

        protected virtual void OnClosed(EventArgs e)
        {
            if (Closed != null)
                Closed(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RaiseLoadWhenShown();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            RaiseLoadWhenShown();
        }

        /// <summary>A pane in a hidden tab loads when its tab is first selected.</summary>
        private void RaiseLoadWhenShown()
        {
            if (_loaded || !IsHandleCreated || !Visible)
                return;
            _loaded = true;
            OnLoad(EventArgs.Empty);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SandDockManager manager = Manager;
            if (_layoutSystem != null && manager != null)
                manager.Activate(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent != null)
                Parent.Invalidate();
        }
    }

    public class DockableWindow : DockControl
    {
    }
}
