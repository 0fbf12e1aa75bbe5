using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// 界面, <see cref="ControlView"/>: the template list, the name of the chosen template and its
    /// buttons.
    /// </summary>
    public interface IControlView
    {
        /// <summary>
        /// Fills the list and selects the template of the given id, or the first one when it is
        /// not there.
        /// </summary>
        void SetCatalogTemps(IEnumerable<ICatalogTemp> temps, int selectId);

        /// <summary>
        /// Null when no template is chosen.
        /// </summary>
        ICatalogTemp SelectedTemp { get; }

        string TempName { get; set; }

        /// <summary>
        /// Whether the chosen template has changes to save.
        /// </summary>
        bool Modified { set; }

        void ShowMessage(string text);

        bool Confirm(string text);
    }
}
