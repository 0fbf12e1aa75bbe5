// Stand-in for the DevExpress.XtraEditors controls the client uses, each built on the Windows Forms
// control that does the same job.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>Sizes itself to its text, like the editors' label; Appearance sets colours and alignment.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(this, Appearance); };
        }

        public AppearanceObject Appearance { get; private set; }

        internal static void ApplyAppearance(Control control, AppearanceObject appearance)
        {
            if (appearance.Options.UseBackColor)
                control.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor)
                control.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont)
                control.Font = appearance.Font;
            Label label = control as Label;
            if (label != null && appearance.Options.UseTextOptions)
            {
                switch (appearance.TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: label.TextAlign = ContentAlignment.MiddleCenter; break;
                    case HorzAlignment.Far: label.TextAlign = ContentAlignment.MiddleRight; break;
                    default: label.TextAlign = ContentAlignment.MiddleLeft; break;
                }
            }
        }
    }

    public class SimpleButton : Button
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { LabelControl.ApplyAppearance(this, Appearance); };
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A captioned group; its caption is Text, the group box draws its own frame.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class StyleController : Component, ISupportInitialize
    {
        public StyleController(IContainer container)
        {
            container.Add(this);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Owner = this;
        }

        public RepositoryItemTextEdit Properties { get; private set; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Owner = this;
        }

        public RepositoryItemCheckEdit Properties { get; private set; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.Owner = this;
        }

        public RepositoryItemComboBox Properties { get; private set; }

        /// <summary>An index outside the items leaves no item selected and the box empty.</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1;
                if (base.SelectedIndex < 0)
                    Text = "";
            }
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource, showing the display member; EditValue
    /// is the value member of the chosen row and may also hold a value that is not in the list.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private object _editValue;
        private bool _showing;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit();
            Properties.Owner = this;
        }

        public RepositoryItemLookUpEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value))
                    return;
                _editValue = value;
                ShowValue();
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Forgets the value without raising EditValueChanged; the settings stay.</summary>
        public void Reset()
        {
            _editValue = null;
            ShowValue();
        }

        internal void Fill()
        {
            _showing = true;
            Items.Clear();
            IList rows = Properties.DataSource == null ? null : (IList)ListBindingHelper.GetList(Properties.DataSource);
            if (rows != null)
            {
                foreach (object row in rows)
                    Items.Add(new Row(Member(row, Properties.ValueMember), Convert.ToString(Member(row, Properties.DisplayMember))));
            }
            ShowValue();
        }

        private static object Member(object row, string name)
        {
            return string.IsNullOrEmpty(name) ? row : TypeDescriptor.GetProperties(row)[name].GetValue(row);
        }

        private void ShowValue()
        {
            _showing = true;
            int index = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(((Row)Items[i]).Value, _editValue))
                    index = i;
            }
            SelectedIndex = index;
            _showing = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_showing && SelectedIndex >= 0)
                EditValue = ((Row)SelectedItem).Value;
        }

        private class Row
        {
            public readonly object Value;
            private readonly string _text;

            public Row(object value, string text)
            {
                Value = value;
                _text = text;
            }

            public override string ToString()
            {
                return _text;
            }
        }
    }

    /// <summary>A date picker whose EditValue is a DateTime or null; null shows an empty box.</summary>
    public class DateEdit : DateTimePicker
    {
        private object _editValue;
        private bool _showing;

        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit();
            // Only the custom format changes after this: a change of Format makes the box anew,
            // which loses the focus.
            Format = DateTimePickerFormat.Custom;
            ShowValue();
        }

        public RepositoryItemDateEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value))
                    return;
                _editValue = value;
                ShowValue();
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        public DateTime DateTime
        {
            get { return _editValue is DateTime ? (DateTime)_editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        private void ShowValue()
        {
            ShowDate(_editValue);
        }

        private void ShowDate(object date)
        {
            _showing = true;
            if (date is DateTime)
            {
                CustomFormat = ShortDate;
                Value = (DateTime)date;
            }
            else
            {
                CustomFormat = " ";
            }
            // A new custom format is not painted by itself.
            Invalidate();
            _showing = false;
        }

        private static string ShortDate
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!_showing)
                EditValue = Value;
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            // Choosing the date already shown in an empty box changes no Value, yet sets the date.
            EditValue = Value;
        }

        /// <summary>
        /// An empty box shows today's date in fields once entered, so a date can be typed; it is
        /// painted at once, so the click that entered it picks the field under the pointer.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (_editValue == null)
            {
                ShowDate(DateTime.Today);
                Update();
            }
        }

        /// <summary>Left without a date typed, the box is empty again.</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowValue();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // A typed digit sets the date shown, also where it leaves the Value as it was.
            if (char.IsDigit(e.KeyChar))
                EditValue = Value;
        }
    }

    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
            Properties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = (DateTime)value; }
        }

        public DateTime Time
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
            Properties.Owner = this;
        }

        public RepositoryItemProgressBar Properties { get; private set; }

        /// <summary>The bar's value, kept within Minimum and Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Min(Math.Max(value, Minimum), Maximum); }
        }
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>One side of a SplitContainerControl: a panel filling that side of the splitter.</summary>
    public class SplitGroupPanel : Panel
    {
        private BorderStyles _borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }
    }

    /// <summary>
    /// Two panels beside (Horizontal) or above each other; SplitterPosition is the size of Panel1,
    /// which keeps it when the control is resized.
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        private int _position;

        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
            Panel1 = new SplitGroupPanel();
            Panel1.Dock = DockStyle.Fill;
            base.Panel1.Controls.Add(Panel1);
            Panel2 = new SplitGroupPanel();
            Panel2.Dock = DockStyle.Fill;
            base.Panel2.Controls.Add(Panel2);
            SplitterMoved += delegate { _position = SplitterDistance; };
        }

        public new SplitGroupPanel Panel1 { get; private set; }

        public new SplitGroupPanel Panel2 { get; private set; }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public int SplitterPosition
        {
            get { return _position; }
            set { _position = value; ApplyPosition(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set
            {
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        // The position waits until the control is large enough to hold it, as the designer sets it
        // before the size.
        private void ApplyPosition()
        {
            int room = (Horizontal ? Width : Height) - SplitterWidth - Panel2MinSize;
            if (_position >= Panel1MinSize && _position <= room && SplitterDistance != _position)
                SplitterDistance = _position;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }
    }
}
