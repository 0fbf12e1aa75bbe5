// Stand-in for SandDock's DockContainer: a control docked to a side (or filling) of the dock
// system container that lays out its tab groups, paints their title bars and tab strips through
// the manager's renderer, and can be resized by dragging its inner edge.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TD.SandDock.Rendering;

namespace TD.SandDock
{
    public class DockContainer : ContainerControl
    {
        private static readonly RendererBase DefaultRenderer = new Office2007Renderer();
        // Tabs of panes without an image get this blank one (SandDockThemeLib's tab painters draw the image
        // unconditionally).
        private static readonly Image BlankTabImage = new Bitmap(16, 16);

        private SplitLayoutSystem _layoutSystem;
        private SandDockManager _manager;
        private int _contentSize;
        private bool _dragging;
        private Point _dragStart;
        private int _dragStartSize;

        public DockContainer()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            _layoutSystem = new SplitLayoutSystem(new SizeF(250, 400), Orientation.Horizontal, new LayoutSystemBase[0]);
            _layoutSystem.Container = this;
        }

        /// <summary>The width (docked left or right) or height (top or bottom) of the panes, not
        /// counting the splitter on the inner edge.</summary>
        public int ContentSize
        {
            get { return _contentSize; }
            set
            {
                _contentSize = value;
                ApplyContentSize();
            }
        }

        public SplitLayoutSystem LayoutSystem
        {
            get { return _layoutSystem; }
            set
            {
                if (_layoutSystem != null)
                    _layoutSystem.Container = null;
                _layoutSystem = value;
                _layoutSystem.Container = this;
                Arrange();
            }
        }

        public SandDockManager Manager
        {
            get { return _manager; }
            set
            {
                _manager = value;
                _manager.AddContainer(this);
                Arrange();
            }
        }

        internal RendererBase Renderer
        {
            get { return _manager == null || _manager.Renderer == null ? DefaultRenderer : _manager.Renderer; }
        }

        internal int TabStripHeight
        {
            get { return Font.Height + 8; }
        }

        internal List<ControlLayoutSystem> ControlLayoutSystems
        {
            get
            {
                List<ControlLayoutSystem> list = new List<ControlLayoutSystem>();
                _layoutSystem.CollectControlLayoutSystems(list);
                return list;
            }
        }

        /// <summary>
        /// Puts the open panes of the layout in this control (only the selected one of each tab
        /// group visible), takes out the others, registers the panes with the manager and hides a
        /// side container that has nothing open.
        /// </summary>
        internal void Arrange()
        {
            if (_manager != null && _manager.ArrangeSuspended)
                return;
            List<DockControl> open = new List<DockControl>();
            foreach (ControlLayoutSystem group in ControlLayoutSystems)
            {
                foreach (DockControl control in group.Controls)
                {
                    open.Add(control);
                    if (control.Parent != this)
                        Controls.Add(control);
                    control.Visible = control == group.SelectedControl;
                }
            }
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                DockControl control = Controls[i] as DockControl;
                if (control != null && !open.Contains(control))
                    Controls.Remove(control);
            }
            Visible = open.Count > 0 || Dock == DockStyle.Fill;
            if (_manager != null)
            {
                foreach (DockControl control in open)
                    _manager.Register(control);
            }
            PerformLayout();
            Invalidate();
        }

        private void ApplyContentSize()
        {
            switch (Dock)
            {
                case DockStyle.Left:
                case DockStyle.Right:
                    Width = _contentSize + LayoutSystemBase.SplitterSize;
                    break;
                case DockStyle.Top:
                case DockStyle.Bottom:
                    Height = _contentSize + LayoutSystemBase.SplitterSize;
                    break;
            }
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            ApplyContentSize();
        }

        /// <summary>The strip on the inner edge that resizes the container.</summary>
        private Rectangle SplitterBounds
        {
            get
            {
                int s = LayoutSystemBase.SplitterSize;
                switch (Dock)
                {
                    case DockStyle.Left: return new Rectangle(Width - s, 0, s, Height);
                    case DockStyle.Right: return new Rectangle(0, 0, s, Height);
                    case DockStyle.Top: return new Rectangle(0, Height - s, Width, s);
                    case DockStyle.Bottom: return new Rectangle(0, 0, Width, s);
                    default: return Rectangle.Empty;
                }
            }
        }

        private Rectangle ContentBounds
        {
            get
            {
                int s = LayoutSystemBase.SplitterSize;
                Rectangle r = ClientRectangle;
                switch (Dock)
                {
                    case DockStyle.Left: r.Width -= s; break;
                    case DockStyle.Right: r.X += s; r.Width -= s; break;
                    case DockStyle.Top: r.Height -= s; break;
                    case DockStyle.Bottom: r.Y += s; r.Height -= s; break;
                }
                return r;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _layoutSystem.Layout(this, ContentBounds);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RendererBase renderer = Renderer;
            Graphics graphics = e.Graphics;
            renderer.DrawDockContainerBackground(graphics, this, ClientRectangle);
            foreach (ControlLayoutSystem group in ControlLayoutSystems)
            {
                DockControl selected = group.SelectedControl;
                if (selected == null || group.TitleBarBounds.Width <= 0 || group.TitleBarBounds.Height <= 0)
                    continue;
                bool focused = _manager != null && _manager.ActiveControl == selected;
                renderer.DrawTitleBarBackground(graphics, group.TitleBarBounds, focused);
                renderer.DrawTitleBarText(graphics, group.TitleTextBounds, focused, selected.Text, Font);
                renderer.DrawCloseButton(graphics, group.CloseButtonBounds, focused);
                if (group.ClientBounds.Width > 0 && group.ClientBounds.Height > 0)
                    renderer.DrawControlClientBackground(graphics, group.ClientBounds, selected.BackColor);
                if (group.TabStripBounds.Height > 0 && group.TabStripBounds.Width > 0)
                    PaintTabStrip(graphics, renderer, group);
            }
        }

        /// <summary>
        /// Tabs take their measured widths from the left; when they do not fit they share the
        /// strip's width in proportion.
        /// </summary>
        private void PaintTabStrip(Graphics graphics, RendererBase renderer, ControlLayoutSystem group)
        {
            Rectangle strip = group.TabStripBounds;
            IList<DockControl> controls = group.Controls;
            int[] widths = new int[controls.Count];
            int total = 0;
            for (int i = 0; i < controls.Count; i++)
            {
                DrawItemState state = controls[i] == group.SelectedControl ? DrawItemState.Selected : DrawItemState.None;
                widths[i] = renderer.MeasureTabStripTab(graphics, BlankTabImage, controls[i].Text, Font, state).Width;
                total += widths[i];
            }
            int room = strip.Width - 4;
            Rectangle[] tabs = new Rectangle[controls.Count];
            int x = strip.X + 2;
            int selectedOffset = 0;
            for (int i = 0; i < controls.Count; i++)
            {
                int width = total > room ? widths[i] * room / total : widths[i];
                tabs[i] = new Rectangle(x, strip.Y, width, strip.Height);
                if (controls[i] == group.SelectedControl)
                    selectedOffset = x - strip.X;
                x += width;
            }
            group.TabBounds = tabs;

            renderer.DrawTabStripBackground(this, group.SelectedControl, graphics, strip, selectedOffset);
            for (int i = 0; i < controls.Count; i++)
            {
                if (tabs[i].Width <= 0)
                    continue;
                bool selected = controls[i] == group.SelectedControl;
                bool nextSelected = i + 1 < controls.Count && controls[i + 1] == group.SelectedControl;
                renderer.DrawTabStripTab(graphics, tabs[i], BlankTabImage, controls[i].Text, Font,
                    controls[i].BackColor, controls[i].ForeColor,
                    selected ? DrawItemState.Selected : DrawItemState.None,
                    !selected && !nextSelected && i + 1 < controls.Count);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (SplitterBounds.Contains(e.Location))
            {
                _dragging = true;
                _dragStart = PointToScreen(e.Location);
                _dragStartSize = _contentSize;
                Capture = true;
                return;
            }
            foreach (ControlLayoutSystem group in ControlLayoutSystems)
            {
                DockControl selected = group.SelectedControl;
                if (selected == null)
                    continue;
                if (group.CloseButtonBounds.Contains(e.Location))
                {
                    selected.Close();
                    return;
                }
                if (group.TitleBarBounds.Contains(e.Location))
                {
                    selected.Activate(true);
                    return;
                }
                if (group.TabBounds != null && group.TabStripBounds.Contains(e.Location))
                {
                    for (int i = 0; i < group.TabBounds.Length && i < group.Controls.Count; i++)
                    {
                        if (group.TabBounds[i].Contains(e.Location))
                        {
                            group.Controls[i].Activate(true);
                            return;
                        }
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool across = Dock == DockStyle.Left || Dock == DockStyle.Right;
            if (!_dragging)
            {
                Cursor = SplitterBounds.Contains(e.Location) ? (across ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
                return;
            }
            Point now = PointToScreen(e.Location);
            int delta = across ? now.X - _dragStart.X : now.Y - _dragStart.Y;
            if (Dock == DockStyle.Right || Dock == DockStyle.Bottom)
                delta = -delta;
            int maximum = _manager == null ? int.MaxValue : _manager.MaximumDockContainerSize;
            ContentSize = Math.Max(40, Math.Min(maximum, _dragStartSize + delta));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_dragging)
                return;
            _dragging = false;
            Capture = false;
        }
    }
}
