// Stand-in for SandDock's layout systems: a SplitLayoutSystem shares its container's room among
// its children, a ControlLayoutSystem is one tab group (title bar, selected pane, tab strip).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using TD.SandDock.Rendering;

namespace TD.SandDock
{
    public enum DockSide
    {
        None,
        Top,
        Bottom,
        Left,
        Right
    }

    public abstract class LayoutSystemBase
    {
        internal const int SplitterSize = 4;

        internal LayoutSystemBase(SizeF workingSize)
        {
            WorkingSize = workingSize;
        }

        /// <summary>The share of its parent's room this system asks for.</summary>
        internal SizeF WorkingSize { get; set; }

        internal SplitLayoutSystem Parent { get; set; }

        internal Rectangle Bounds { get; set; }

        internal DockContainer DockContainer
        {
            get
            {
                LayoutSystemBase root = this;
                while (root.Parent != null)
                    root = root.Parent;
                SplitLayoutSystem split = root as SplitLayoutSystem;
                return split == null ? null : split.Container;
            }
        }

        /// <summary>True when no pane below this system is open; such a system takes no room.</summary>
        internal abstract bool IsEmpty { get; }

        internal abstract void Layout(DockContainer container, Rectangle bounds);

        internal abstract void CollectControlLayoutSystems(List<ControlLayoutSystem> list);
    }

    public class SplitLayoutSystem : LayoutSystemBase
    {
        private readonly List<LayoutSystemBase> _layoutSystems = new List<LayoutSystemBase>();

        /// <summary>
        /// Horizontal stacks the children top to bottom (sharing the height by
        /// WorkingSize.Height); Vertical puts them side by side (sharing the width).
        /// </summary>
        public SplitLayoutSystem(SizeF workingSize, Orientation splitMode, LayoutSystemBase[] layoutSystems)
            : base(workingSize)
        {
            SplitMode = splitMode;
            foreach (LayoutSystemBase layoutSystem in layoutSystems)
            {
                layoutSystem.Parent = this;
                _layoutSystems.Add(layoutSystem);
            }
        }

        internal Orientation SplitMode { get; private set; }

        internal IList<LayoutSystemBase> LayoutSystems
        {
            get { return _layoutSystems; }
        }

        /// <summary>Set on the root system of a dock container.</summary>
        internal DockContainer Container { get; set; }

        internal override bool IsEmpty
        {
            get { return _layoutSystems.TrueForAll(x => x.IsEmpty); }
        }

        internal override void Layout(DockContainer container, Rectangle bounds)
        {
            Bounds = bounds;
            List<LayoutSystemBase> shown = _layoutSystems.FindAll(x => !x.IsEmpty);
            if (shown.Count == 0)
                return;
            bool stacked = SplitMode == Orientation.Horizontal;
            int room = (stacked ? bounds.Height : bounds.Width) - SplitterSize * (shown.Count - 1);
            float weight = 0;
            foreach (LayoutSystemBase layoutSystem in shown)
                weight += stacked ? layoutSystem.WorkingSize.Height : layoutSystem.WorkingSize.Width;
            int end = stacked ? bounds.Bottom : bounds.Right;
            int position = stacked ? bounds.Top : bounds.Left;
            for (int i = 0; i < shown.Count; i++)
            {
                float share = stacked ? shown[i].WorkingSize.Height : shown[i].WorkingSize.Width;
                int size = i == shown.Count - 1 ? end - position : (int)(room * share / weight);
                shown[i].Layout(container, stacked
                    ? new Rectangle(bounds.Left, position, bounds.Width, size)
                    : new Rectangle(position, bounds.Top, size, bounds.Height));
                position += size + SplitterSize;
            }
        }

        internal override void CollectControlLayoutSystems(List<ControlLayoutSystem> list)
        {
            foreach (LayoutSystemBase layoutSystem in _layoutSystems)
                layoutSystem.CollectControlLayoutSystems(list);
        }
    }

    public class ControlLayoutSystem : LayoutSystemBase
    {
        private readonly List<DockControl> _controls = new List<DockControl>();
        private DockControl _selectedControl;

        public ControlLayoutSystem(SizeF workingSize, DockControl[] controls, DockControl selectedControl)
            : base(workingSize)
        {
            foreach (DockControl control in controls)
                Take(control, true);
            if (selectedControl != null)
                _selectedControl = selectedControl;
        }

        /// <summary>The open panes of this tab group, in tab order.</summary>
        public ReadOnlyCollection<DockControl> Controls
        {
            get { return _controls.AsReadOnly(); }
        }

        internal DockControl SelectedControl
        {
            get { return _selectedControl; }
            set
            {
                if (_selectedControl == value)
                    return;
                _selectedControl = value;
                Rearrange();
            }
        }

        internal Rectangle TitleBarBounds { get; private set; }
        internal Rectangle TitleTextBounds { get; private set; }
        internal Rectangle CloseButtonBounds { get; private set; }
        internal Rectangle ClientBounds { get; private set; }
        internal Rectangle TabStripBounds { get; private set; }

        /// <summary>One per open pane, measured when the tab strip is painted.</summary>
        internal Rectangle[] TabBounds { get; set; }

        internal override bool IsEmpty
        {
            get { return _controls.Count == 0; }
        }

        /// <summary>
        /// Makes this group the pane's home and puts it in (open) or out (closed) of the group,
        /// taking it out of the group it was open in before.
        /// </summary>
        internal void Take(DockControl control, bool open)
        {
            ControlLayoutSystem previous = control.LayoutSystem;
            if (previous != null && previous != this)
            {
                previous.RemoveOpen(control);
                previous.Rearrange();
            }
            control.Home = this;
            if (open)
            {
                if (!_controls.Contains(control))
                    _controls.Add(control);
                if (_selectedControl == null)
                    _selectedControl = control;
                control.LayoutSystem = this;
            }
            else
            {
                RemoveOpen(control);
                control.LayoutSystem = null;
            }
            Rearrange();
        }

        private void RemoveOpen(DockControl control)
        {
            int index = _controls.IndexOf(control);
            if (index < 0)
                return;
            _controls.RemoveAt(index);
            if (_selectedControl == control)
                _selectedControl = _controls.Count == 0 ? null : _controls[Math.Min(index, _controls.Count - 1)];
        }

        private void Rearrange()
        {
            DockContainer container = DockContainer;
            if (container != null)
                container.Arrange();
        }

        internal override void Layout(DockContainer container, Rectangle bounds)
        {
            Bounds = bounds;
            RendererBase renderer = container.Renderer;
            BoxModel metrics = renderer.TitleBarMetrics;
            int titleHeight = Math.Min(metrics.Height, bounds.Height);
            TitleBarBounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, titleHeight);

            Rectangle content = Deflate(Deflate(TitleBarBounds, metrics.Margin), metrics.Padding);
            int button = Math.Max(0, Math.Min(16, titleHeight - 4));
            CloseButtonBounds = new Rectangle(content.Right - button, bounds.Y + (titleHeight - button) / 2, button, button);
            TitleTextBounds = new Rectangle(content.X, content.Y, Math.Max(0, CloseButtonBounds.Left - 2 - content.X), content.Height);

            int tabHeight = _controls.Count > 1 ? Math.Min(container.TabStripHeight, bounds.Height - titleHeight) : 0;
            TabStripBounds = new Rectangle(bounds.X, bounds.Bottom - tabHeight, bounds.Width, tabHeight);
            ClientBounds = new Rectangle(bounds.X, TitleBarBounds.Bottom, bounds.Width, bounds.Height - titleHeight - tabHeight);
            if (_selectedControl != null)
                _selectedControl.Bounds = renderer.AdjustDockControlClientBounds(this, _selectedControl, ClientBounds);
        }

        private static Rectangle Deflate(Rectangle bounds, Padding padding)
        {
            return new Rectangle(bounds.X + padding.Left, bounds.Y + padding.Top,
                Math.Max(0, bounds.Width - padding.Horizontal), Math.Max(0, bounds.Height - padding.Vertical));
        }

        internal override void CollectControlLayoutSystems(List<ControlLayoutSystem> list)
        {
            list.Add(this);
        }
    }
}
