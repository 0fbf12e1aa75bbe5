// Stand-in for DevExpress.XtraEditors.Controls: border styles, editor buttons, lookup columns and
// image combo items, written from the client's calls.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Style3D }

    public enum ButtonPredefines { Ellipsis, Combo }

    public enum TextEditStyles { Standard, HideTextEditor }

    /// <summary>A button of a button editor; the Windows Forms editors draw their own, so it only holds its state.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Visible = true;
        }

        public ButtonPredefines Kind { get; set; }

        public bool Visible { get; set; }
    }

    /// <summary>A column of a lookup editor's list; the list shows the display member.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }
    }

    /// <summary>Maps a cell value to a description and an image of the editor's SmallImages.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        public int ImageIndex { get; set; }
    }

    internal static class BorderStyleMap
    {
        public static BorderStyle ToWinForms(BorderStyles style)
        {
            switch (style)
            {
                case BorderStyles.NoBorder: return BorderStyle.None;
                case BorderStyles.Style3D: return BorderStyle.Fixed3D;
                default: return BorderStyle.FixedSingle;
            }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Error provider of the editors, on the Windows Forms one.</summary>
    public class DXErrorProvider : System.Windows.Forms.ErrorProvider
    {
    }
}
