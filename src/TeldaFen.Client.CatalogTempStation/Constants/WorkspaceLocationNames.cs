namespace TeldaFen.Client.Infrastructure.UI.Interface.Constants
{
    /// <summary>
    /// Names of the workspaces inside the catalog template station's layout view.
    /// </summary>
    public class WorkspaceLocationNames
    {
        public const string CatalogTempControlWorkspace = "CatalogTempControlWorkspace";
        public const string CatalogTempContentWorkspace = "CatalogTempContentWorkspace";
    }
}
