/*
 * Builds the shell's main menu and toolbar entries for one work item. A provider creates a
 * separate service instance per work item, and that instance looks up two UI extension sites by
 * name when it is built. Each command is wired as a click invoker on a menu item under a
 * previously added top menu and on a toolbar button. Every top menu and toolbar button it adds is
 * tracked so RemoveAll can detach them. Optional custom application buttons come from app settings
 * and show the target executable's icon when one can be extracted.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.IO;

using System.Runtime.InteropServices;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using TeldaFen.Client.ShellUIExtensionService.Constants;
using TeldaFen.Client.Infrastructure.Interface;
using System.Drawing;
using System.Configuration;
using TeldaFen.Client.ShellUIExtensionService.Properties;
using TeldaFen.Client.Infrastructure.Interface.Services;

namespace TeldaFen.Client.ShellUIExtensionService.Services
{
    /// <summary>
    /// Registered in the work item as the provider service; each CreateService call returns a new,
    /// independent service bound to the work item passed in.
    /// </summary>
    [Service(typeof(IShellUIExtensionServiceProvider))]
    public class ShellUIExtensionServiceProvider : IShellUIExtensionServiceProvider
    {
        IShellUIExtensionService IShellUIExtensionServiceProvider.CreateService(WorkItem workItem)
        {
            return new ShellUIExtensionService(workItem);
        }
    }

    class ShellUIExtensionService : IShellUIExtensionService
    {
        /// <summary>
        /// Native icon extraction returns how many icons were read, and each handle it fills in has
        /// to be released with DestroyIcon.
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Auto)]
        private static extern int ExtractIconEx(string lpszFile,
               int nIconIndex, IntPtr[] phIconLarge, IntPtr[] phIconSmall, int nIcons);

        [DllImport("user32.dll", SetLastError = true)]
        extern static int DestroyIcon(IntPtr hIcon);

        private UIExtensionSite _mainMenu;
        private UIExtensionSite _mainToolBar;
        private WorkItem _workItem;

        /// <summary>
        /// Top menus keyed by title. AddTopMenu fills this, and submenu items are attached through
        /// it, so a title must be added before any item uses it.
        /// </summary>
        Dictionary<string, ToolStripMenuItem> _topMenuDict = new Dictionary<string, ToolStripMenuItem>();
        /// <summary>
        /// Every toolbar button this instance adds, including the custom application buttons, so
        /// RemoveAll can take them off the toolbar.
        /// </summary>
        List<ToolStripItem> _buttonList = new List<ToolStripItem>();

        public ShellUIExtensionService(WorkItem workItem)
        {
            // Both extension sites are fetched once here, and all later adds and removals go
            // through these references.
            _mainMenu = workItem.UIExtensionSites["MainDevMenu"];
            _mainToolBar = workItem.UIExtensionSites["MainDevToolbar"];
            this._workItem = workItem;
        }

        public void AddTopMenu(string menuTitle)
        {
            // A repeated title is ignored, so the first menu created for it keeps receiving items.
            if (!_topMenuDict.ContainsKey(menuTitle))
            {
                ToolStripMenuItem devMenu = UIExtensionProxy.AddSubMenu(_mainMenu, menuTitle) as ToolStripMenuItem;
                _topMenuDict.Add(menuTitle, devMenu);
            }
        }

        public void AddToolBarSeparator()
        {
        }

        public void AddSubmenuItemAndButton(string menuTitle, Command cmd, string subtitle, Image img)
        {
            // If menuTitle was never passed to AddTopMenu, this step throws KeyNotFoundException
            // and no toolbar button is added.
            this.AddSubmenuItem(menuTitle, cmd, subtitle, img);
            this.AddToolBarButton(cmd, subtitle, img);
        }

        public void RemoveAll()
        {
            // Submenu items live inside these top menus, so removing the top menus takes them off
            // too. Clearing both collections lets the same titles be added again.
            foreach (ToolStripMenuItem m in _topMenuDict.Values)
            {
                _mainMenu.Remove(m);
            }
            _topMenuDict.Clear();
            foreach (ToolStripItem b in _buttonList)
            {
                _mainToolBar.Remove(b);
            }
            _buttonList.Clear();
        }

        /// <summary>
        /// this function need to be called after all other Addbutton, because the two customAPP button always placed at right to all other button
        /// </summary>
        public void AddCustomAppToolBarButton()
        {
            bool EnableCustomApp = false;
            // A missing or empty setting leaves the feature off. Any value other than true or
            // false, in any letter case, makes Boolean.Parse throw FormatException.
            string benableCustomApp = ConfigurationManager.AppSettings.Get("EnableCustomApp");
            if (!String.IsNullOrEmpty(benableCustomApp))
                EnableCustomApp = Boolean.Parse(benableCustomApp);

            if (!EnableCustomApp) return;

            string customApp1Name = ConfigurationManager.AppSettings.Get("CustomApp1Name");
            if (String.IsNullOrEmpty(customApp1Name))
                customApp1Name = "CustomApp1";

            // This is null when unset; File.Exists then returns false and the button uses the
            // default image.
            string customApp1 = ConfigurationManager.AppSettings.Get("CustomApp1");

            string customApp2Name = ConfigurationManager.AppSettings.Get("CustomApp2Name");
            if (String.IsNullOrEmpty(customApp2Name))
                customApp2Name = "CustomApp2";
            string customApp2 = ConfigurationManager.AppSettings.Get("CustomApp2");

            ToolStripButton customAppButton1 = new ToolStripButton();
            customAppButton1.ToolTipText = customApp1Name;
            if (File.Exists(customApp1))
            {
                // The small icon is requested; a file without icons yields null and the default
                // image is used.
                Icon ico = ExtractIconFromExe(customApp1, false);
                customAppButton1.Image = (ico == null) ? Resources.application_xp : ico.ToBitmap();
            }
            else
                customAppButton1.Image = Resources.application_xp;
            // The button is tied to a command by the fixed name CustomApp1, whatever display name
            // the settings give it.
            this.SetCommandInvoker(this._workItem.Commands["CustomApp1"], customAppButton1);

            ToolStripButton customAppButton2 = new ToolStripButton();
            customAppButton2.ToolTipText = customApp2Name;
            if (File.Exists(customApp2))
            {
                Icon ico = ExtractIconFromExe(customApp2, false);
                customAppButton2.Image = (ico == null) ? Resources.application_xp : ico.ToBitmap();
            }
            else
                customAppButton2.Image = Resources.application_xp;

            this.SetCommandInvoker(this._workItem.Commands["CustomApp2"], customAppButton2);
        }

        /// <summary>
        /// Extract an Icon and pick the large or small icon depending on the bool fLarge.
        /// If the file doesn't contain an icon, return null
        /// </summary>
        /// <param name="file">The icon file</param>
        /// <param name="large">if should return the large icon; false = small icon</param>
        /// <returns>The icon</returns>
        public static System.Drawing.Icon ExtractIconFromExe(string file, bool large)
        {
            int read = 0;
            // Each one-element array receives at most the first icon, because index 0 and count 1
            // are passed. The size not asked for also gets a handle, which is why finally destroys
            // both arrays.
            IntPtr[] hDummy = new IntPtr[1] { IntPtr.Zero };
            IntPtr[] hIconEx = new IntPtr[1] { IntPtr.Zero };
            try
            {
                if (large)
                {
                    // Example: with large false, hDummy takes the large slot and hIconEx the small
                    // one, so hIconEx[0] holds the requested size either way.
                    read = ExtractIconEx(file, 0, hIconEx, hDummy, 1);
                }
                else
                {
                    read = ExtractIconEx(file, 0, hDummy, hIconEx, 1);
                }

                if (read > 0 && hIconEx[0] != IntPtr.Zero)
                {
                    // The clone is made before finally destroys the native handle, so the returned
                    // icon does not depend on that handle.
                    Icon ret = (Icon)Icon.FromHandle(hIconEx[0]).Clone();
                    return ret;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                // Any failure, from the native call or from icon creation, is rethrown with the
                // original exception kept as the inner exception.
                throw new ApplicationException("Could   not   extract   icon ", exc);
            }
            finally
            {
                //         Cleanup!
                foreach (IntPtr ptr in hIconEx)
                    if (ptr != IntPtr.Zero)
                        DestroyIcon(ptr);
                foreach (IntPtr ptr in hDummy)
                    if (ptr != IntPtr.Zero)
                        DestroyIcon(ptr);
            }
        }


        private void AddSubmenuItem(string menuTitle, Command cmd, string subtitle, System.Drawing.Image img)
        {
            // SetCommandInvoker attaches the item under an existing top menu. Menu items are not
            // tracked in _buttonList.
            ToolStripMenuItem subMenu = UIExtensionProxy.CreateMenuItem(subtitle, img) as ToolStripMenuItem;
            SetCommandInvoker(menuTitle, cmd, subMenu);
        }

        private void AddToolBarButton(Command cmd, string subtitle, System.Drawing.Image img)
        {
            ToolStripButton subButton = new ToolStripButton();
            subButton.ToolTipText = subtitle;
            subButton.Image = img;
            SetCommandInvoker(cmd, subButton);
        }

        private void SetCommandInvoker(string menuTitle, Command cmd, ToolStripMenuItem submenuItem)
        {
            cmd.AddInvoker(submenuItem, "Click");
            // Enabled copies the command status at the moment the item is added.
            submenuItem.Enabled = (cmd.Status == CommandStatus.Enabled);

            _topMenuDict[menuTitle].DropDownItems.Add(submenuItem);
        }

        private void SetCommandInvoker(Command cmd, ToolStripButton subButton)
        {
            cmd.AddInvoker(subButton, "Click");
            subButton.Enabled = (cmd.Status == CommandStatus.Enabled);
            // Tracked here so RemoveAll can later remove the button from the toolbar site.
            _buttonList.Add(subButton);
            _mainToolBar.Add<ToolStripButton>(subButton);
        }
    }
}
