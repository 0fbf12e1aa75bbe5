/*
 * Shows the server's recycle bin as rows in a details list and passes selection changes to its
 * presenter. The presenter arrives through the Presenter setter, which links it back to this view,
 * so it must be set before Load runs. Load then takes images, layout and command wiring from it
 * and finally asks it to fill the list. Display rebuilds every row from the files it is given and
 * stores each file in its row's Tag, which SelectedFiles reads back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.RecycleFileListPart.Constants;
using TeldaFen.Interface;

namespace TeldaFen.Client.RecycleFileListPart
{
    /// <summary>
    /// The items of the server's recycle bin: name, the folder it was deleted from, size, time and
    /// the user who deleted it; the context menu restores or deletes the selected items.
    /// </summary>
    [SmartPart]
    public partial class RecycleFileListView : XtraUserControl, IRecycleFileListView
    {
        /// <summary>
        /// Both slash kinds count, so a path splits at whichever of them comes last.
        /// </summary>
        private static readonly char[] PathSeparators = new char[] { '\\', '/' };

        private RecycleFileListViewPresenter _presenter;

        public RecycleFileListView()
        {
            InitializeComponent();
            Load += new EventHandler(RecycleFileListView_Load);
        }

        /// <summary>
        /// The object builder creates a new presenter for this view and sets it here.
        /// </summary>
        [CreateNew]
        public RecycleFileListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Linking back lets the presenter call Display and read SelectedFiles.
                _presenter.View = this;
            }
        }

        void RecycleFileListView_Load(object sender, EventArgs e)
        {
            listView1.SmallImageList = _presenter.ImageProvider.ImageList;
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);

            // AddInvoker ties each menu item's Click to a command, so a click runs that command's
            // handler in the presenter.
            _presenter.WorkItem.Commands[CommandNames.UndeleteRecycleFiles].AddInvoker(restoreToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands[CommandNames.DeleteRecycleFiles].AddInvoker(deleteToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands[CommandNames.RefreshRecycleFiles].AddInvoker(refreshToolStripMenuItem, "Click");

            // This comes last because filling the list needs the image list, and it sets the
            // status of commands that are already wired.
            _presenter.OnViewReady();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.SelectionChanged();
        }

        #region IRecycleFileListView

        void IRecycleFileListView.Display(IEnumerable<IRecycleFile> files)
        {
            // BeginUpdate holds off repainting until EndUpdate, while the whole list is cleared
            // and rebuilt.
            listView1.BeginUpdate();
            listView1.Items.Clear();
            foreach (IRecycleFile file in files)
            {
                // The path is split by hand: it is a server path with back slashes on every system.
                int idx = file.Path.LastIndexOfAny(PathSeparators);
                // For "A\B\c.txt", idx is 3, so the name is "c.txt" and the location is "A\B". For
                // "c.txt" (idx -1) or "\c.txt" (idx 0), the location is empty. Size rounds up to
                // whole KB: 1 byte gives 1 KB, 1025 gives 2 KB and 0 gives 0 KB. Folders show no
                // size.
                ListViewItem item = new ListViewItem(new string[] {
                    file.Path.Substring(idx + 1),
                    idx > 0 ? file.Path.Substring(0, idx) : "",
                    file.IsFolder ? "" : string.Format("{0:N0} KB", (file.Size + 1023) / 1024),
                    file.DeleteTime.ToString(),
                    _presenter.AccountIdTransSvc.GetUserName(file.DeleteUserId) });
                item.ImageIndex = _presenter.ImageProvider.GetRecycleFileImageIdx(file);
                // The Tag is what SelectedFiles reads back.
                item.Tag = file;
                listView1.Items.Add(item);
            }
            listView1.EndUpdate();
        }

        IList<IRecycleFile> IRecycleFileListView.SelectedFiles
        {
            get
            {
                // Builds a new list on each read; it is empty when no row is selected.
                List<IRecycleFile> files = new List<IRecycleFile>();
                foreach (ListViewItem item in listView1.SelectedItems)
                    files.Add((IRecycleFile)item.Tag);
                return files;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The view disposes the presenter it was given.
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
