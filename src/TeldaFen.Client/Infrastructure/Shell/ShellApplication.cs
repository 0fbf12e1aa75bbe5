using System;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using DeclaredService = TeldaFen.Client.DataProvideService.ServiceAttribute;

namespace TeldaFen.Client.Infrastructure.Shell
{
    /// <summary>
    /// The main shell: the root work item with the shell form; the modules come from
    /// ProfileCatalog.xml.
    /// </summary>
    public class ShellApplication : FormShellApplication<WorkItem, ShellForm>
    {
        /// <summary>
        /// Before the modules load, the services the client assembly declares with its assembly
        /// attributes join the root work item.
        /// </summary>
        protected override void AfterShellCreated()
        {
            base.AfterShellCreated();
            AddDeclaredServices(RootWorkItem, typeof(DeclaredService).Assembly);
        }

        public static void AddDeclaredServices(WorkItem workItem, Assembly assembly)
        {
            foreach (DeclaredService service in assembly.GetCustomAttributes(typeof(DeclaredService), false))
                workItem.Services.Add(service.ServiceType, Activator.CreateInstance(service.Implementation));
        }
    }
}
