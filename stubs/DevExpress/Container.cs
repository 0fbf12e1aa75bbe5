// Stand-in for DevExpress.XtraEditors.Container: the in-place editor helper a tree list opens its
// editor through, and the arguments it opens it with.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Container
{
    public abstract class EditorContainerHelper
    {
        /// <summary>Opens the in-place editor on the focused cell with args.EditValue as its value.</summary>
        public abstract void ActivateEditor(RepositoryItem ritem, UpdateEditorInfoArgs args);
    }

    public class UpdateEditorInfoArgs
    {
        public UpdateEditorInfoArgs(bool makeReadOnly, Rectangle bounds, AppearanceObject appearance, object editValue, object lookAndFeel, string errorText)
        {
            MakeReadOnly = makeReadOnly;
            Bounds = bounds;
            Appearance = appearance;
            EditValue = editValue;
            LookAndFeel = lookAndFeel;
            ErrorText = errorText;
        }

        public bool MakeReadOnly { get; private set; }

        public Rectangle Bounds { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public object EditValue { get; private set; }

        public object LookAndFeel { get; private set; }

        public string ErrorText { get; private set; }
    }
}
