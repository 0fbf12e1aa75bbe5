// Stands in for CAB's ManagedObjectCollection: a work item's Items, SmartParts, WorkItems and
// Workspaces, each a view of the objects the work item holds. Adding builds the object up
// (injection, event topics, command handlers) in the work item; removing takes that down again.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    public class ManagedObjectCollection<TItem> : IEnumerable<KeyValuePair<string, TItem>>
    {
        private readonly WorkItem _owner;
        private readonly ItemKind _kind;
        private readonly bool _searchParents;

        internal ManagedObjectCollection(WorkItem owner, ItemKind kind, bool searchParents)
        {
            _owner = owner;
            _kind = kind;
            _searchParents = searchParents;
        }

        /// <summary>
        /// The item added under this ID; workspaces are also looked for in the parent work items.
        /// Null when there is none.
        /// </summary>
        public TItem this[string id]
        {
            get
            {
                for (WorkItem workItem = _owner; workItem != null; workItem = _searchParents ? workItem.Parent : null)
                {
                    foreach (ItemEntry entry in workItem.Entries)
                    {
                        if (Matches(entry) && entry.Id == id)
                            return (TItem)entry.Item;
                    }
                }
                return default(TItem);
            }
        }

        public void Add(TItem item)
        {
            Add(item, null);
        }

        /// <summary>
        /// Builds up an object made elsewhere and adds it. An object already held by the work item
        /// is left as it is.
        /// </summary>
        public void Add(TItem item, string id)
        {
            if (_owner.FindEntry(item) != null)
                return;
            if (_kind == ItemKind.Workspace)
            {
                // A workspace added by name is registered under it, replacing one of the same name.
                Builder.RegisterWorkspace(_owner, (IWorkspace)item, id, null);
                return;
            }
            Builder.AddExisting(_owner, item, id, _kind);
        }

        /// <summary>
        /// Creates an object through its injection constructor, builds it up and adds it.
        /// </summary>
        public TNew AddNew<TNew>() where TNew : TItem
        {
            return (TNew)Builder.AddNew(_owner, typeof(TNew), null, _kind);
        }

        public void Remove(TItem item)
        {
            _owner.RemoveEntry(item);
        }

        public IEnumerator<KeyValuePair<string, TItem>> GetEnumerator()
        {
            foreach (ItemEntry entry in _owner.Entries.ToArray())
            {
                if (Matches(entry))
                    yield return new KeyValuePair<string, TItem>(entry.Id, (TItem)entry.Item);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private bool Matches(ItemEntry entry)
        {
            return (_kind == ItemKind.Item || entry.Kind == _kind) && entry.Item is TItem;
        }
    }
}
