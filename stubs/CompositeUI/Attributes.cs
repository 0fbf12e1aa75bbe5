// Stands in for CAB's ServiceAttribute and ServiceDependencyAttribute.
using System;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// Marks a class that module loading registers as a service of the root work item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public ServiceAttribute(Type registerAs)
        {
            RegisterAs = registerAs;
        }

        public Type RegisterAs { get; private set; }

        /// <summary>
        /// When set, the service is built the first time it is asked for, not when its module
        /// loads.
        /// </summary>
        public bool AddOnDemand { get; set; }
    }

    /// <summary>
    /// Marks a constructor parameter or property that the builder fills with a service of its
    /// type (the work item itself for WorkItem).
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public sealed class ServiceDependencyAttribute : Attribute
    {
    }
}
