// Stands in for CAB's event broker (its EventTopic machinery): topics by name, shared by a root
// work item and all its descendants, joining publishing events to subscribing methods.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Microsoft.Practices.CompositeUI.Utility;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    internal sealed class TopicBroker
    {
        private readonly Dictionary<string, List<Subscription>> _subscriptions = new Dictionary<string, List<Subscription>>();
        private static readonly MethodInfo PublishMethod = typeof(Publication).GetMethod("Publish");

        /// <summary>
        /// Hooks the event so that each firing reaches the topic's subscribers.
        /// </summary>
        public void AddPublication(string topic, PublicationScope scope, object publisher, EventInfo eventInfo, WorkItem workItem, Wiring wiring)
        {
            Publication publication = new Publication(this, topic, scope, workItem);
            Delegate handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, publication, PublishMethod);
            eventInfo.AddEventHandler(publisher, handler);
            wiring.Add(delegate { eventInfo.RemoveEventHandler(publisher, handler); });
        }

        public void AddSubscription(string topic, ThreadOption thread, object subscriber, MethodInfo method, WorkItem workItem, Wiring wiring)
        {
            Subscription subscription = new Subscription(subscriber, method, workItem, thread);
            lock (_subscriptions)
            {
                List<Subscription> list;
                if (!_subscriptions.TryGetValue(topic, out list))
                {
                    list = new List<Subscription>();
                    _subscriptions.Add(topic, list);
                }
                list.Add(subscription);
                wiring.Add(delegate
                {
                    lock (_subscriptions)
                        list.Remove(subscription);
                });
            }
        }

        private void Fire(Publication publication, object sender, object e)
        {
            Subscription[] subscriptions;
            lock (_subscriptions)
            {
                List<Subscription> list;
                if (!_subscriptions.TryGetValue(publication.Topic, out list))
                    return;
                subscriptions = list.ToArray();
            }
            // A subscriber that throws ends this loop, so later subscribers miss the firing and
            // the exception goes straight to the publisher; CAB's event topic instead calls every
            // subscriber and then throws one EventTopicException that holds all the errors.
            foreach (Subscription subscription in subscriptions)
            {
                if (publication.Scope == PublicationScope.WorkItem && subscription.WorkItem != publication.WorkItem)
                    continue;
                subscription.Deliver(sender, e);
            }
        }

        private sealed class Publication
        {
            private readonly TopicBroker _broker;
            public readonly string Topic;
            public readonly PublicationScope Scope;
            public readonly WorkItem WorkItem;

            public Publication(TopicBroker broker, string topic, PublicationScope scope, WorkItem workItem)
            {
                _broker = broker;
                Topic = topic;
                Scope = scope;
                WorkItem = workItem;
            }

            // Bound to the publishing event whatever its handler type, since every event arguments
            // class passes as an object.
            public void Publish(object sender, object e)
            {
                _broker.Fire(this, sender, e);
            }
        }

        private sealed class Subscription
        {
            private readonly object _subscriber;
            private readonly MethodInfo _method;
            private readonly ThreadOption _thread;
            // The thread the subscriber was built on, taken as its user interface thread.
            private readonly SynchronizationContext _context;
            private readonly int _threadId;
            public readonly WorkItem WorkItem;

            public Subscription(object subscriber, MethodInfo method, WorkItem workItem, ThreadOption thread)
            {
                _subscriber = subscriber;
                _method = method;
                _thread = thread;
                WorkItem = workItem;
                _context = SynchronizationContext.Current;
                _threadId = Thread.CurrentThread.ManagedThreadId;
            }

            public void Deliver(object sender, object e)
            {
                switch (_thread)
                {
                    case ThreadOption.Background:
                        ThreadPool.QueueUserWorkItem(delegate { Call(sender, e); });
                        break;
                    case ThreadOption.UserInterface:
                        if (_context == null || Thread.CurrentThread.ManagedThreadId == _threadId)
                        {
                            Call(sender, e);
                        }
                        else
                        {
                            ExceptionDispatchInfo error = null;
                            _context.Send(delegate
                            {
                                try
                                {
                                    Call(sender, e);
                                }
                                catch (Exception ex)
                                {
                                    error = ExceptionDispatchInfo.Capture(ex);
                                }
                            }, null);
                            if (error != null)
                                error.Throw();
                        }
                        break;
                    default:
                        Call(sender, e);
                        break;
                }
            }

            private void Call(object sender, object e)
            {
                Reflect.Call(_method, _subscriber, new object[] { sender, e });
            }
        }
    }
}
