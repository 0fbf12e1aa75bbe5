namespace TeldaFen.Client.FileSystemServiceModule.DataStruct {
    /// <summary>
    /// The exchange area shown as a folder: a public section under its own name and type.
    /// </summary>
    class ExchangeSection : PublicSection, IFolder, IBasicFile {
        public ExchangeSection(IFolder parent, string path, string trashPath, ITranslateAccountIdService accountIdTransSvc)
            : base(parent, path, trashPath, accountIdTransSvc) {
        }

        FolderType IFolder.Type {
            get { return FolderType.ExchangeSection; }
        }

        string IBasicFile.DisplayName {
            get { return SectionNames.EXCHANGE + (_disconnected ? "(无权限)" : ""); }
        }
    }
}
