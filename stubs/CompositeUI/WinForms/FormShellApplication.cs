// Stands in for CAB's WinForms FormShellApplication<TWorkItem, TShell>: makes the root work item
// with its base services, builds the shell form, loads the modules of ProfileCatalog.xml (in the
// application folder) and runs the shell.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public abstract class FormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        private TWorkItem _rootWorkItem;
        private TShell _shell;

        protected TWorkItem RootWorkItem
        {
            get { return _rootWorkItem; }
        }

        protected TShell Shell
        {
            get { return _shell; }
        }

        /// <summary>
        /// Returns once the shell is closed and the root work item terminated.
        /// </summary>
        public void Run()
        {
            _rootWorkItem = new TWorkItem();
            AddServices();
            _shell = _rootWorkItem.Items.AddNew<TShell>();
            AfterShellCreated();

            IModuleEnumerator enumerator = _rootWorkItem.Services.Get<IModuleEnumerator>(true);
            _rootWorkItem.Services.Get<IModuleLoaderService>(true).Load(_rootWorkItem, enumerator.EnumerateModules());

            Application.Run(_shell);
            _rootWorkItem.Terminate();
        }

        /// <summary>
        /// Called once the shell form is built, before the modules load.
        /// </summary>
        protected virtual void AfterShellCreated()
        {
        }

        private void AddServices()
        {
            _rootWorkItem.Services.Add<IModuleEnumerator>(new FileCatalogModuleEnumerator(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProfileCatalog.xml")));
            _rootWorkItem.Services.Add<IModuleLoaderService>(new ModuleLoaderService());

            CommandAdapterMapService mapService = new CommandAdapterMapService();
            mapService.Register(typeof(ToolStripItem), typeof(ToolStripItemCommandAdapter));
            mapService.Register(typeof(Control), typeof(ControlCommandAdapter));
            _rootWorkItem.Services.Add<ICommandAdapterMapService>(mapService);

            UIElementAdapterFactoryCatalog catalog = new UIElementAdapterFactoryCatalog();
            catalog.RegisterFactory(new ToolStripUIAdapterFactory());
            _rootWorkItem.Services.Add<IUIElementAdapterFactoryCatalog>(catalog);
        }
    }
}
