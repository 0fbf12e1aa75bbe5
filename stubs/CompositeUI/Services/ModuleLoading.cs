// Stands in for CAB's module enumeration and loading: IModuleInfo, ModuleInfo, IModuleEnumerator
// with FileCatalogModuleEnumerator, and IModuleLoaderService with ModuleLoaderService. A module is
// an assembly, or the part of one under a namespace.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Practices.CompositeUI.Configuration;

namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IModuleInfo
    {
        /// <summary>
        /// The assembly's file, relative to the application folder.
        /// </summary>
        string AssemblyFile { get; }

        /// <summary>
        /// The namespace the module is (with the ones below it); null for the whole assembly.
        /// </summary>
        string Namespace { get; }
    }

    public class ModuleInfo : IModuleInfo
    {
        public ModuleInfo(string assemblyFile, string ns)
        {
            AssemblyFile = assemblyFile;
            Namespace = ns;
        }

        public string AssemblyFile { get; private set; }

        public string Namespace { get; private set; }
    }

    public interface IModuleEnumerator
    {
        IModuleInfo[] EnumerateModules();
    }

    /// <summary>
    /// The modules a catalog file lists, in its order (see SolutionProfile for the format).
    /// </summary>
    public class FileCatalogModuleEnumerator : IModuleEnumerator
    {
        private readonly string _catalogFilePath;

        public FileCatalogModuleEnumerator(string catalogFilePath)
        {
            _catalogFilePath = catalogFilePath;
        }

        public IModuleInfo[] EnumerateModules()
        {
            return SolutionProfile.Read(_catalogFilePath);
        }
    }

    public interface IModuleLoaderService
    {
        void Load(WorkItem workItem, params IModuleInfo[] modules);
    }

    /// <summary>
    /// Loads modules one after the other: registers the module's [Service] classes in the work
    /// item (on-demand ones first, then the others, built at once), then builds its ModuleInit
    /// classes in the work item and calls their Load.
    /// </summary>
    public class ModuleLoaderService : IModuleLoaderService
    {
        public void Load(WorkItem workItem, params IModuleInfo[] modules)
        {
            foreach (IModuleInfo module in modules)
            {
                List<Type> types = new List<Type>();
                foreach (Type type in LoadAssembly(module.AssemblyFile).GetTypes())
                {
                    if (module.Namespace == null || type.Namespace == module.Namespace
                        || (type.Namespace != null && type.Namespace.StartsWith(module.Namespace + ".", StringComparison.Ordinal)))
                        types.Add(type);
                }

                foreach (Type type in types)
                {
                    ServiceAttribute service = (ServiceAttribute)Attribute.GetCustomAttribute(type, typeof(ServiceAttribute), false);
                    if (service != null && service.AddOnDemand)
                        workItem.Services.AddOnDemand(type, service.RegisterAs ?? type);
                }
                foreach (Type type in types)
                {
                    ServiceAttribute service = (ServiceAttribute)Attribute.GetCustomAttribute(type, typeof(ServiceAttribute), false);
                    if (service != null && !service.AddOnDemand)
                        workItem.Services.AddNew(type, service.RegisterAs ?? type);
                }
                foreach (Type type in types)
                {
                    if (typeof(ModuleInit).IsAssignableFrom(type) && !type.IsAbstract && !type.ContainsGenericParameters)
                    {
                        ModuleInit init = (ModuleInit)Builder.Create(workItem, type);
                        Builder.BuildUp(workItem, init, new Wiring());
                        init.Load();
                    }
                }
            }
        }

        // The assembly already loaded under the file's name, else the file from the application
        // folder.
        private static Assembly LoadAssembly(string assemblyFile)
        {
            string name = Path.GetFileNameWithoutExtension(assemblyFile);
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(loaded.GetName().Name, name, StringComparison.OrdinalIgnoreCase))
                    return loaded;
            }
            return Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyFile));
        }
    }
}
