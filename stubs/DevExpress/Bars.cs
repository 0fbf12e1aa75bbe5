// Stand-in for DevExpress.XtraBars: bars, bar items and the popup menu, on tool strips and their
// items.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Keeps the items of its bars; removing an item takes it off the bar or menu showing it.</summary>
    public class BarManager : Component
    {
        public BarManager()
        {
            Items = new BarItems();
        }

        public BarItems Items { get; private set; }
    }

    public class BarItems : Collection<BarItem>
    {
        protected override void RemoveItem(int index)
        {
            BarItem item = this[index];
            if (item.Owner != null)
                item.Owner.Items.Remove(item);
            base.RemoveItem(index);
        }
    }

    public class Bar : ToolStrip
    {
        public BarManager Manager { get; set; }

        public void AddItem(BarItem item)
        {
            if (Manager != null && !Manager.Items.Contains(item))
                Manager.Items.Add(item);
            item.Manager = Manager;
            Items.Add(item);
        }
    }

    public class BarItem : ToolStripMenuItem
    {
        public BarManager Manager { get; set; }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
        public void AddItem(BarItem item)
        {
            if (Manager != null && !Manager.Items.Contains(item))
                Manager.Items.Add(item);
            item.Manager = Manager;
            DropDownItems.Add(item);
        }
    }

    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu(IContainer container) : base(container)
        {
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
