/*
 * Describes the layout view: toggle its OK button, add or clear workspaces, and list catalog
 * templates and report the chosen one.
 */
using System.Collections.Generic;

namespace TeldaFen.Client.CatalogPart
{
    public interface ILayoutView
    {
        void EnableOkButton(bool enable);
        string AddWorkSpace(string title);
        void ClearWorkSpace();
        void SetCatalogTemps(IEnumerable<TeldaFen.Interface.ICatalogTemp> temps);
        TeldaFen.Interface.ICatalogTemp GetCurrentTemp();
    }
}
