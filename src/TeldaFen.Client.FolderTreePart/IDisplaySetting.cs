namespace TeldaFen.Client.FolderTreePart {
    /// <summary>
    /// Which sections of the computer the folder tree shows.
    /// </summary>
    public interface IDisplaySetting {
        bool ShowLocal { get; set; }
        bool ShowPublic { get; set; }
        bool ShowExchange { get; set; }
        bool ShowPrivate { get; set; }
        bool ShowWork { get; set; }
        bool ShowSearch { get; set; }
    }
}
