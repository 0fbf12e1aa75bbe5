// Stands in for CAB's ModuleInit: the class a module's assembly (here, its namespace) offers for
// module loading to build and Load.
namespace Microsoft.Practices.CompositeUI
{
    public class ModuleInit
    {
        /// <summary>
        /// Called once the module's services are registered.
        /// </summary>
        public virtual void Load()
        {
        }
    }
}
