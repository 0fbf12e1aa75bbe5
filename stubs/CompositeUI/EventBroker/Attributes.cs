// Stands in for CAB's event broker attributes and enums: EventPublicationAttribute,
// EventSubscriptionAttribute, PublicationScope and ThreadOption.
using System;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>
    /// Who hears a publication: every subscriber, or only those in the publisher's work item.
    /// </summary>
    public enum PublicationScope
    {
        Global,
        WorkItem
    }

    /// <summary>
    /// The thread a subscriber runs on: the publisher's, the user interface thread (the one it
    /// was built on), or a thread pool thread.
    /// </summary>
    public enum ThreadOption
    {
        Publisher,
        UserInterface,
        Background
    }

    /// <summary>
    /// Marks an event that fires the topic of this name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
    public sealed class EventPublicationAttribute : Attribute
    {
        public EventPublicationAttribute(string topic)
            : this(topic, PublicationScope.Global)
        {
        }

        public EventPublicationAttribute(string topic, PublicationScope scope)
        {
            Topic = topic;
            Scope = scope;
        }

        public string Topic { get; private set; }

        public PublicationScope Scope { get; private set; }
    }

    /// <summary>
    /// Marks a method (object sender, TEventArgs e) called when the topic of this name fires.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic)
        {
            Topic = topic;
        }

        public EventSubscriptionAttribute(string topic, ThreadOption thread)
        {
            Topic = topic;
            Thread = thread;
        }

        public string Topic { get; private set; }

        public ThreadOption Thread { get; set; }
    }
}
