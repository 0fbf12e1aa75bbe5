/*
 * Lists the names of an id-to-name dictionary in a checked list and keeps their ids in a parallel
 * list, so that a checked row's index leads back to its id. The two factory methods choose single
 * or multiple selection. In single mode, checking one row clears the others. In multiple mode, the
 * select-all and select-none buttons are shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaFen.Client.UIServiceModule
{
    /// <summary>
    /// Picks one or several entries (users or roles) from an id-to-name list.
    /// </summary>
    public partial class PickUserRoleForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the id of each row at the row's own index; rows and ids must be added together, or
        /// CheckedKeys returns wrong ids.
        /// </summary>
        private List<int> _keys = new List<int>();
        private bool _multiSelect;

        private PickUserRoleForm(string title, Dictionary<int, string> dic, bool multiSelect, IEnumerable<int> selectedKeys)
        {
            InitializeComponent();
            _multiSelect = multiSelect;

            Text = title;
            buttonSelectAll.Text = Properties.Resources.Select;
            buttonSelectNone.Text = Properties.Resources.SelectNone;
            buttonOK.Text = Properties.Resources.OK;
            buttonCancel.Text = Properties.Resources.Cancel;
            buttonSelectAll.Visible = multiSelect;
            buttonSelectNone.Visible = multiSelect;

            // A null selectedKeys, as the single-select factory passes, leaves every row
            // unchecked.
            FillCheckedList(checkedListItems, _keys, dic, selectedKeys);
        }

        public static PickUserRoleForm CreateSingleUserSelectForm(string title, Dictionary<int, string> dic)
        {
            return new PickUserRoleForm(title, dic, false, null);
        }

        public static PickUserRoleForm CreateMultiSelectForm(string title, Dictionary<int, string> dic, IEnumerable<int> selectedKeys)
        {
            return new PickUserRoleForm(title, dic, true, selectedKeys);
        }

        /// <summary>
        /// The ids of the checked entries, in list order.
        /// </summary>
        public IEnumerable<int> SelectKeys
        {
            get { return CheckedKeys(checkedListItems, _keys); }
        }

        /// <summary>
        /// Lists the names of dic, keeping their ids in keys at the same index; the ids in
        /// checkedKeys start checked.
        /// </summary>
        internal static void FillCheckedList(CheckedListBox list, List<int> keys, Dictionary<int, string> dic, IEnumerable<int> checkedKeys)
        {
            // The keys are copied into a list so Contains can test each dictionary entry; null
            // becomes an empty list.
            List<int> toCheck = checkedKeys == null ? new List<int>() : new List<int>(checkedKeys);
            foreach (KeyValuePair<int, string> pair in dic)
            {
                keys.Add(pair.Key);
                // For example, dic {3:"a", 7:"b"} with checkedKeys {7} gives keys [3, 7], with row
                // 1 added already checked.
                list.Items.Add(pair.Value, toCheck.Contains(pair.Key));
            }
        }

        internal static List<int> CheckedKeys(CheckedListBox list, List<int> keys)
        {
            List<int> result = new List<int>();
            // CheckedIndices yields rows in ascending index order, so in the example above the
            // result is [7].
            foreach (int index in list.CheckedIndices)
            {
                result.Add(keys[index]);
            }
            return result;
        }

        /// <summary>
        /// ItemCheck fires before the new state applies. Clearing the other rows raises ItemCheck
        /// again with Unchecked, which this test skips, so the handler does not loop.
        /// </summary>
        private void checkedListItems_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A single pick keeps one entry checked: checking one clears the others.
            if (!_multiSelect && e.NewValue == CheckState.Checked)
            {
                for (int i = 0; i < checkedListItems.Items.Count; i++)
                {
                    if (i != e.Index && checkedListItems.GetItemChecked(i))
                    {
                        checkedListItems.SetItemChecked(i, false);
                    }
                }
            }
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListItems.Items.Count; i++)
            {
                checkedListItems.SetItemChecked(i, true);
            }
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListItems.Items.Count; i++)
            {
                checkedListItems.SetItemChecked(i, false);
            }
        }
    }
}
