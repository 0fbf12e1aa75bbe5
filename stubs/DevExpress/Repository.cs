// Stand-in for DevExpress.XtraEditors.Repository: the editor settings ("Properties") the client
// sets, each passed on to the Windows Forms control that owns it, or read by the grid for a column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal TextBox Owner;
        private bool _readOnly;
        private char _passwordChar;
        private BorderStyles _borderStyle;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; if (Owner != null) Owner.ReadOnly = value; }
        }

        public char PasswordChar
        {
            get { return _passwordChar; }
            set { _passwordChar = value; if (Owner != null) Owner.PasswordChar = value; }
        }

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; if (Owner != null) Owner.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }
    }

    /// <summary>Check box settings; in a grid column its CheckedChanged fires when a cell is ticked.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal CheckBox Owner;
        private string _caption;

        public event EventHandler CheckedChanged;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; if (Owner != null) Owner.Text = value; }
        }

        internal void RaiseCheckedChanged(object sender)
        {
            if (CheckedChanged != null)
                CheckedChanged(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new List<EditorButton>();
        }

        public List<EditorButton> Buttons { get; private set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal ComboBox Owner;
        private TextEditStyles _textEditStyle;

        /// <summary>
        /// Items, TextEditStyle, the lookup's DataSource, ValueMember and DisplayMember, and the
        /// progress bar's Maximum all go straight to Owner, so using them while Owner is null
        /// throws here. DevExpress keeps these values in the repository item itself.
        /// </summary>
        public ComboBox.ObjectCollection Items
        {
            get { return Owner.Items; }
        }

        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set
            {
                _textEditStyle = value;
                Owner.DropDownStyle = value == TextEditStyles.HideTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }
    }

    /// <summary>Shows a cell value as the image of the item holding that value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox()
        {
            Items = new List<ImageComboBoxItem>();
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            AutoHeight = true;
        }

        public List<ImageComboBoxItem> Items { get; private set; }

        public ImageList SmallImages { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }

        public bool AutoHeight { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        internal LookUpEdit Owner;
        private object _dataSource;
        private string _valueMember, _displayMember;

        public RepositoryItemLookUpEdit()
        {
            Columns = new List<LookUpColumnInfo>();
        }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Owner.Fill(); }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value; Owner.Fill(); }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value; Owner.Fill(); }
        }

        public List<LookUpColumnInfo> Columns { get; private set; }

        public bool ShowHeader { get; set; }

        public string NullText { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
            AllowNullInput = DefaultBoolean.Default;
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }

        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        internal ProgressBar Owner;

        public int Maximum
        {
            get { return Owner.Maximum; }
            set { Owner.Maximum = value; }
        }
    }
}
