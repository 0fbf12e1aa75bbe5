using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;

namespace TeldaFen.Client.Infrastructure.Interface
{
    public interface IShellUIExtensionService
    {
        /// <summary>
        /// Adding the same title twice is ignored; a title must be added before items are placed
        /// under it.
        /// </summary>
        void AddTopMenu(string menuTitle);

        void AddToolBarSeparator();

        /// <summary>
        /// Adds both a submenu item and a toolbar button bound to the same command.
        /// </summary>
        void AddSubmenuItemAndButton(string menuTitle, Command cmd, string subtitle, System.Drawing.Image img);

        /// <summary>
        /// Takes off the shell every menu and button this service added.
        /// </summary>
        void RemoveAll();

        /// <summary>
        /// Adds the toolbar buttons of the custom applications the settings name.
        /// </summary>
        void AddCustomAppToolBarButton();
    }
}
