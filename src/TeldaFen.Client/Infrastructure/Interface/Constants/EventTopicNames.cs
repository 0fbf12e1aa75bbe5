/*
 * Names the event topics as string constants equal to their names, so publishers and subscribers
 * meet on one string. Changing a value needs every assembly using it rebuilt, as constants are
 * copied in.
 */
namespace TeldaFen.Client.Infrastructure.Interface.Constants
{
    public class EventTopicNames
    {
        public const string AreUserEquals_EVT = "AreUserEquals_EVT";
        public const string CatalogTempContentChanged = "CatalogTempContentChanged";
        public const string ClearCatalogTempContentView = "ClearCatalogTempContentView";
        public const string DisplayFolderContent = "DisplayFolderContent";
        public const string GetCatalogTempContentXml = "GetCatalogTempContentXml";
        public const string ShowCatalogTempForEdit = "ShowCatalogTempForEdit";
        public const string StationDeselecting = "StationDeselecting";
        public const string StationSelected = "StationSelected";
    }
}
