// Stand-in for SandDock's SandDockManager: knows every pane of its dock containers, tells which
// one is active, finds panes by Guid and writes/reads the layout string.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TD.SandDock.Docking;
using TD.SandDock.Rendering;

namespace TD.SandDock
{
    public delegate void DockControlEventHandler(object sender, DockControlEventArgs e);

    public class DockControlEventArgs : EventArgs
    {
        public DockControlEventArgs(DockControl dockControl)
        {
            DockControl = dockControl;
        }

        public DockControl DockControl { get; private set; }
    }

    public class SandDockManager : Component
    {
        private readonly List<DockContainer> _containers = new List<DockContainer>();
        private readonly List<DockControl> _controls = new List<DockControl>();
        private RendererBase _renderer = new Office2007Renderer();
        private DockControl _activeControl;

        public SandDockManager()
        {
            MaximumDockContainerSize = 500;
        }

        public Control DockSystemContainer { get; set; }

        public bool EnableEmptyEnvironment { get; set; }

        public bool EnableTabbedDocuments { get; set; }

        /// <summary>The widest (or tallest) a side container may be dragged.</summary>
        public int MaximumDockContainerSize { get; set; }

        public Form OwnerForm { get; set; }

        public RendererBase Renderer
        {
            get { return _renderer; }
            set
            {
                _renderer = value;
                foreach (DockContainer container in _containers)
                {
                    container.PerformLayout();
                    container.Invalidate();
                }
            }
        }

        /// <summary>Raised once for each pane when it first becomes known to the manager.</summary>
        public event DockControlEventHandler DockControlAdded;

        /// <summary>Raised when another pane becomes the active one.</summary>
        public event DockControlEventHandler DockControlActivated;

        /// <summary>Finds a pane by its Guid, whether it is open or closed.</summary>
        public DockControl FindControl(Guid guid)
        {
            foreach (DockControl control in _controls)
            {
                if (control.Guid == guid)
                    return control;
            }
            return null;
        }

        /// <summary>
        /// The layout as an XML string: each container's side and size, its split and tab groups,
        /// every pane by Guid with its open state, the selected tab of each group and the active
        /// pane.
        /// </summary>
        public string GetLayout()
        {
            return LayoutXml.Write(this);
        }

        /// <summary>Restores a layout that GetLayout wrote.</summary>
        public void SetLayout(string layout)
        {
            LayoutXml.Read(this, layout);
        }

        internal DockControl ActiveControl
        {
            get { return _activeControl; }
        }

        /// <summary>While a layout is being read the containers are arranged once, at the end.</summary>
        internal bool ArrangeSuspended { get; set; }

        internal IList<DockContainer> Containers
        {
            get { return _containers; }
        }

        internal IList<DockControl> Controls
        {
            get { return _controls; }
        }

        internal void AddContainer(DockContainer container)
        {
            if (!_containers.Contains(container))
                _containers.Add(container);
        }

        internal void Register(DockControl control)
        {
            if (_controls.Contains(control))
                return;
            _controls.Add(control);
            OnDockControlAdded(new DockControlEventArgs(control));
        }

        internal void Activate(DockControl control)
        {
            if (_activeControl == control)
                return;
            _activeControl = control;
            foreach (DockContainer container in _containers)
                container.Invalidate();
            OnDockControlActivated(new DockControlEventArgs(control));
        }

        internal void Deactivate(DockControl control)
        {
            if (_activeControl != control)
                return;
            _activeControl = null;
            foreach (DockContainer container in _containers)
                container.Invalidate();
        }

        protected virtual void OnDockControlAdded(DockControlEventArgs e)
        {
            if (DockControlAdded != null)
                DockControlAdded(this, e);
        }

        protected virtual void OnDockControlActivated(DockControlEventArgs e)
        {
            if (DockControlActivated != null)
                DockControlActivated(this, e);
        }
    }
}
