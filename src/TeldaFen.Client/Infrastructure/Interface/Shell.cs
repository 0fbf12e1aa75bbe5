using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.Infrastructure.Interface
{
    /// <summary>
    /// Gives the shell's main window, the owner of the modal dialogs.
    /// </summary>
    public interface IShellProvider
    {
        IWin32Window ShellWindow { get; }
    }

    /// <summary>
    /// The shell form: its tray icon's menu.
    /// </summary>
    public interface IShellForm
    {
        ContextMenuStrip IconMenu { get; }
    }

    /// <summary>
    /// What the shell does once its window closes: exit for good, and start again to log on anew.
    /// </summary>
    public static class GlobalInfo
    {
        public static bool ExitApp;
        public static bool Relogin;
    }

    /// <summary>
    /// Makes the menu items the UI extension sites take.
    /// </summary>
    public static class UIExtensionProxy
    {
        public static object CreateMenuItem(string text)
        {
            return new ToolStripMenuItem(text);
        }

        public static object CreateMenuItem(string text, Image image)
        {
            return new ToolStripMenuItem(text, image);
        }

        /// <summary>
        /// Adds a new menu item to the site and returns it.
        /// </summary>
        public static object AddSubMenu(UIExtensionSite site, string text)
        {
            return site.Add(new ToolStripMenuItem(text));
        }
    }

    /// <summary>
    /// Makes for a station work item the service that puts its menus and buttons on the shell.
    /// </summary>
    public interface IShellUIExtensionServiceProvider
    {
        IShellUIExtensionService CreateService(WorkItem workItem);
    }

    /// <summary>
    /// Marks the service that loads the root work item's state at start and saves it at the end.
    /// </summary>
    public interface IStateStoreService
    {
    }
}
