using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.Library;
using TeldaFen.Client.Infrastructure.Library.UI;

namespace TeldaFen.Client.Infrastructure.Layout {
    /// <summary>
    /// Loads module to WorkItem.Items, Registers WorkSpaces.
    /// This the central point for WorkSpace creations.
    /// </summary>
    public class Module : ModuleInit {
        /// <summary>
        /// Constructor with DI (Dependency Injection).
        /// WorkItem will be resolved by the container at run-time.
        /// </summary>
        /// <param name="rootWorkItem">RootWorkItem from the container</param>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem) {
            // Kept for Load, which adds the layout view and workspaces to this root WorkItem.
            _rootWorkItem = rootWorkItem;
        }

        /// <summary>
        /// Root container or WorkItem
        /// </summary>
        private WorkItem _rootWorkItem;

        /// <summary>
        /// Shows the shell layout view and registers the modal windows workspace.
        /// </summary>
        /// <remarks>
        /// WorkItem items are Workspaces, Services and SmartParts (Views, Forms).
        /// All other application components are "usual" code.
        /// </remarks>
        public override void Load() {
            // Runs the base module loading before this module adds its own items.
            base.Load();

            // AddNew builds the view through the container so its dependencies are injected before
            // it is shown.
            ShellLayoutView layoutView = _rootWorkItem.Items.AddNew<ShellLayoutView>();
            // Showing the view first places it on the shell form, so ParentForm below can resolve
            // a form to own modal windows.
            _rootWorkItem.Workspaces["LayoutWorkspace"].Show(layoutView);

            // Modal windows opened through this workspace are owned by the shell form that hosts
            // the layout view.
            WindowWorkspace modalWindowsWorkspace = new WindowWorkspace((IWin32Window)layoutView.ParentForm);
            // Other modules locate this workspace by the name "ModalWindows", so the key must stay
            // in step with theirs.
            _rootWorkItem.Workspaces.Add(modalWindowsWorkspace, "ModalWindows");
        }
    }
}
