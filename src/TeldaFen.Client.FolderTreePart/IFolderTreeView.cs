namespace TeldaFen.Client.FolderTreePart {
	/// <summary>
	/// Interface for ViewImpl. It services for FolderTreeController.
	/// </summary>
	public interface IFolderTreeView {
		/// <summary>
		/// Initializer. It uses in creating ViewImpl of the CatalogPart
		/// </summary>
		void Init(IFolder folder);

		/// <summary>
		/// LocalMode if true, sets context menus which fit to the local mode.
		/// </summary>
		bool LocalMode {
			get;
			// Setting this is what switches the context menus, so implementations must act in the
			// setter, not only store the value.
			set;
		}

		/// <summary>
		/// Gets or sets selected folder.
		/// </summary>
		IFolder SelectedFolder {
			// The setter is part of the contract, so a controller can move the selection from code
			// as well as read the user's choice.
			get; set;
		}

		/// <summary>
		/// Gets computer folder.
		/// </summary>
		IFolder Computer{
			// Get-only, so a caller cannot swap in another computer folder. Its contents change
			// through RefreshComputer instead.
			get;
		}

		/// <summary>
		/// Gets search result folder.
		/// </summary>
		IFolder SearchSection {
			// Get-only like Computer. Callers read the search result folder but never replace it
			// through this interface.
			get;
		}

		/// <summary>
		/// Recreates Computer folder contents
		/// </summary>
		void RefreshComputer(IDisplaySetting setting);

		/// <summary>
		/// Removes the file's node in the directory tree.
		/// </summary>
		void Remove(string path);

		/// <summary>
		/// Renames a file
		/// </summary>
		void Rename(string path, string newName);

		/// <summary>
		/// Start label editing
		/// </summary>
		void BeginLabelEdit(IFolder folder);

		/// <summary>
		/// Searches specified folder object by the path.
		/// </summary>
		/// <param name="path">Local path</param>
		IFolder FindFolder(string path);

		/// <summary>
		/// Adds specified folder to the tree view.
		/// </summary>
		/// <param name="folder">Folder object to add</param>
		/// <remarks>
		/// The parent parameter of folder must indicate exist tree node.
		/// </remarks>
		void AddFolder(IFolder folder);

		/// <summary>
		/// Refreshes contents and file count of current folder.
		/// </summary>
		void RefreshCurrent();

		/// <summary>
		/// Updates catalog state of the specified folder node.
		/// </summary>
		/// <param name="folder">target folder</param>
		void UpdateCatalogState(IFolder folder);
	}
}
