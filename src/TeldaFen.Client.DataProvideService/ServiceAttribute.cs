using System;

namespace TeldaFen.Client.DataProvideService
{
    /// <summary>
    /// Names of the services an assembly declares with <see cref="ServiceAttribute"/>.
    /// </summary>
    public static class ServiceNames
    {
        public const string DataStructProvideSvc = "DataStructProvideSvc";
    }

    /// <summary>
    /// Declares, on an assembly, a service the shell creates at start and registers under its interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ServiceAttribute : Attribute
    {
        public ServiceAttribute(string name, Type implementation, Type serviceType, bool isGlobal)
        {
            Name = name;
            Implementation = implementation;
            ServiceType = serviceType;
            IsGlobal = isGlobal;
        }

        public string Name { get; private set; }
        public Type Implementation { get; private set; }
        public Type ServiceType { get; private set; }
        public bool IsGlobal { get; private set; }
    }

    public enum Security
    {
        Everyone,
        Admin
    }

    /// <summary>
    /// Declares, on an assembly, an event topic the assembly offers and who may publish it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class EventTopicAttribute : Attribute
    {
        public EventTopicAttribute(string topic, int id)
        {
            Topic = topic;
            Id = id;
        }

        public string Topic { get; private set; }
        public int Id { get; private set; }
        public Security Access { get; set; }
    }
}
