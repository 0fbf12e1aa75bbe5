using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.WinForms;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.Infrastructure.Shell
{
    /// <summary>
    /// The main window: the "LayoutWorkspace" that holds the shell's layout, and a tray icon whose
    /// menu the layout fills. Closing it hides it to the tray, unless the program is exiting.
    /// </summary>
    public class ShellForm : Form, IShellForm
    {
        private readonly DeckWorkspace _layoutWorkspace = new DeckWorkspace();
        private readonly NotifyIcon _notifyIcon = new NotifyIcon();
        private readonly ContextMenuStrip _iconMenu = new ContextMenuStrip();

        public ShellForm()
        {
            Text = "TeldaFen";
            Size = new Size(1024, 700);
            StartPosition = FormStartPosition.CenterScreen;
            // Workspaces are registered under their control Name, so this string is how the
            // shell's layout is found.
            _layoutWorkspace.Name = "LayoutWorkspace";
            _layoutWorkspace.Dock = DockStyle.Fill;
            Controls.Add(_layoutWorkspace);
            _notifyIcon.Text = Text;
            _notifyIcon.Icon = SystemIcons.Application;
            _notifyIcon.ContextMenuStrip = _iconMenu;
            _notifyIcon.Visible = true;
            // Show alone would leave a minimized window minimized. Restoring Normal and then
            // activating brings it to the front.
            _notifyIcon.DoubleClick += delegate { Show(); WindowState = FormWindowState.Normal; Activate(); };
        }

        public ContextMenuStrip IconMenu
        {
            get { return _iconMenu; }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a user close is turned into hiding. Shutdown, Task Manager and Application.Exit
            // close for real, as does any close once ExitApp is true.
            if (!GlobalInfo.ExitApp && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Without this, the tray icon lingers in the notification area after exit until the
            // mouse passes over it.
            _notifyIcon.Visible = false;
            base.OnFormClosed(e);
        }
    }
}
