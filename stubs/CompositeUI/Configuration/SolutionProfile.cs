// Stands in for CAB's solution profile configuration: reads the module catalog file,
//   <SolutionProfile>
//     <Modules>
//       <ModuleInfo AssemblyFile="TeldaFen.Client.dll" Namespace="TeldaFen.Client.StateStoreServiceModule" />
//     </Modules>
//   </SolutionProfile>
// one ModuleInfo per module, in load order; without Namespace the entry is the whole assembly.
using System.Collections.Generic;
using System.Xml;
using Microsoft.Practices.CompositeUI.Services;

namespace Microsoft.Practices.CompositeUI.Configuration
{
    public static class SolutionProfile
    {
        public static IModuleInfo[] Read(string catalogFilePath)
        {
            XmlDocument document = new XmlDocument();
            document.Load(catalogFilePath);
            List<IModuleInfo> modules = new List<IModuleInfo>();
            foreach (XmlElement element in document.SelectNodes("/SolutionProfile/Modules/ModuleInfo"))
            {
                string ns = element.GetAttribute("Namespace");
                modules.Add(new ModuleInfo(element.GetAttribute("AssemblyFile"), ns.Length == 0 ? null : ns));
            }
            return modules.ToArray();
        }
    }
}
