// Stand-in for DevExpress.Skins and DevExpress.XtraGrid.Localization: the client imports these
// namespaces but calls nothing in them, so each holds one empty type that makes it exist.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public static class GridLocalizer
    {
    }
}
