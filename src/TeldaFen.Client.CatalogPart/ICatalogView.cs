/*
 * Describes a catalog view: get or set its catalog, serialize it, read the selected row, test
 * names for repeats, and switch it to read-only.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogPart
{
    public interface ICatalogView
    {
        ICatalog Catalog { get; set; }
        string GetCurrentCatalogString();
        ICatalogRow GetSelectedCatalogRow();
        bool IsMoreThanOneRow(string name, bool group);
        bool ReadOnly { set; }
    }
}
