using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// 界面, <see cref="ContentView"/>: the rows of the template being edited.
    /// </summary>
    public interface IContentView
    {
        /// <summary>
        /// True while a template is shown for editing.
        /// </summary>
        bool EditMode { get; }

        List<ICatalogTempRow> SelectedRows { get; }

        /// <summary>
        /// Inserts a row made from the view's new-row fields before the first selected row.
        /// </summary>
        void InsertNewRow();

        void DeleteSelected();

        void Display(ICatalogTemp temp);

        /// <summary>
        /// False when groups are unbalanced or nested.
        /// </summary>
        bool CurrentTempIsValid { get; }

        string CurrentXmlString { get; }

        void Clear();
    }
}
