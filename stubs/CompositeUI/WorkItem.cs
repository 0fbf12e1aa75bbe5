// Stands in for CAB's WorkItem: the container of a unit of work (items, smart parts, child work
// items, workspaces, UI extension sites, commands, services and state).
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    public class WorkItem
    {
        private string _id = Guid.NewGuid().ToString();
        private WorkItem _parent;
        private bool _terminated;
        private readonly State _state;
        private TopicBroker _broker;

        // Everything this work item holds, in the order it was added; the collections below are
        // views of it by kind.
        internal readonly List<ItemEntry> Entries = new List<ItemEntry>();

        public WorkItem()
        {
            _state = new State(_id);
            Services = new ServiceCollection(this);
            Items = new ManagedObjectCollection<object>(this, ItemKind.Item, false);
            SmartParts = new ManagedObjectCollection<object>(this, ItemKind.SmartPart, false);
            WorkItems = new ManagedObjectCollection<WorkItem>(this, ItemKind.WorkItem, false);
            Workspaces = new ManagedObjectCollection<IWorkspace>(this, ItemKind.Workspace, true);
            UIExtensionSites = new UIExtensionSiteCollection(this);
            Commands = new CommandCollection(this);
            Services.Add<WorkItem>(this);
        }

        public string ID
        {
            get { return _id; }
            set
            {
                _id = value;
                _state.ID = value;
            }
        }

        public WorkItem Parent
        {
            get { return _parent; }
        }

        public WorkItem RootWorkItem
        {
            get { return _parent == null ? this : _parent.RootWorkItem; }
        }

        public State State
        {
            get { return _state; }
        }

        public ServiceCollection Services { get; private set; }

        public ManagedObjectCollection<object> Items { get; private set; }

        public ManagedObjectCollection<object> SmartParts { get; private set; }

        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }

        public ManagedObjectCollection<IWorkspace> Workspaces { get; private set; }

        public UIExtensionSiteCollection UIExtensionSites { get; private set; }

        public CommandCollection Commands { get; private set; }

        public event EventHandler Terminating;

        internal TopicBroker Broker
        {
            get
            {
                if (_parent != null)
                    return _parent.Broker;
                if (_broker == null)
                    _broker = new TopicBroker();
                return _broker;
            }
        }

        internal void AttachTo(WorkItem parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Called once the work item is added to its parent and its own members are injected.
        /// </summary>
        protected virtual void OnBuiltUp()
        {
        }

        internal void BuiltUp()
        {
            OnBuiltUp();
        }

        /// <summary>
        /// Replaces the state with the one saved under this work item's ID.
        /// </summary>
        public void Load()
        {
            State saved = Services.Get<IStatePersistenceService>(true).Load(ID);
            _state.CopyFrom(saved);
        }

        public void Save()
        {
            Services.Get<IStatePersistenceService>(true).Save(_state);
        }

        /// <summary>
        /// Raises Terminating, terminates the child work items, takes every item's wiring down,
        /// disposes the items and leaves the parent.
        /// </summary>
        public void Terminate()
        {
            if (_terminated)
                return;
            _terminated = true;

            if (Terminating != null)
                Terminating(this, EventArgs.Empty);

            foreach (ItemEntry entry in Entries.ToArray())
            {
                if (entry.Kind == ItemKind.WorkItem)
                    ((WorkItem)entry.Item).Terminate();
            }

            ItemEntry[] entries = Entries.ToArray();
            Array.Reverse(entries);
            foreach (ItemEntry entry in entries)
            {
                RemoveEntry(entry.Item);
                IDisposable disposable = entry.Item as IDisposable;
                if (entry.Kind != ItemKind.Workspace && entry.Kind != ItemKind.WorkItem && disposable != null)
                    disposable.Dispose();
            }
            Services.TearDown();

            if (_parent != null)
                _parent.RemoveEntry(this);
        }

        internal ItemEntry FindEntry(object item)
        {
            foreach (ItemEntry entry in Entries)
            {
                if (ReferenceEquals(entry.Item, item))
                    return entry;
            }
            return null;
        }

        /// <summary>
        /// Takes an item out of this work item and undoes its wiring (event topics, command
        /// handlers, the workspaces found in it). The item itself is not disposed.
        /// </summary>
        internal void RemoveEntry(object item)
        {
            ItemEntry entry = FindEntry(item);
            if (entry == null)
                return;
            Entries.Remove(entry);
            entry.Wiring.Undo();
        }
    }

    internal enum ItemKind
    {
        Item,
        SmartPart,
        WorkItem,
        Workspace
    }

    internal sealed class ItemEntry
    {
        public string Id;
        public object Item;
        public ItemKind Kind;
        public Wiring Wiring;
    }

    /// <summary>
    /// What building an object hooked up, kept so it can be taken down again.
    /// </summary>
    internal sealed class Wiring
    {
        private readonly List<Action> _undo = new List<Action>();

        public void Add(Action undo)
        {
            _undo.Add(undo);
        }

        public void Undo()
        {
            Action[] undo = _undo.ToArray();
            _undo.Clear();
            for (int i = undo.Length - 1; i >= 0; i--)
                undo[i]();
        }
    }
}
