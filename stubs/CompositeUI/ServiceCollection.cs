// Stands in for CAB's ServiceCollection: a work item's services by the type they are registered
// as, looked for in the parent work items too; on-demand services are built at their first Get.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI
{
    public class ServiceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
        private readonly List<Wiring> _builtServices = new List<Wiring>();

        internal ServiceCollection(WorkItem owner)
        {
            _owner = owner;
        }

        public void Add<TService>(TService serviceInstance)
        {
            Add(typeof(TService), serviceInstance);
        }

        public void Add(Type serviceType, object serviceInstance)
        {
            _services.Add(serviceType, serviceInstance);
        }

        public TService Get<TService>()
        {
            return (TService)Get(typeof(TService), false);
        }

        /// <summary>
        /// With ensureExists a missing service throws instead of giving null.
        /// </summary>
        public TService Get<TService>(bool ensureExists)
        {
            return (TService)Get(typeof(TService), ensureExists);
        }

        internal object Get(Type serviceType, bool ensureExists)
        {
            for (WorkItem workItem = _owner; workItem != null; workItem = workItem.Parent)
            {
                object service = workItem.Services.GetLocal(serviceType);
                if (service != null)
                    return service;
            }
            if (ensureExists)
                throw new InvalidOperationException("No service of type " + serviceType.FullName + " is registered.");
            return null;
        }

        /// <summary>
        /// Builds a service now, in this work item, and registers it.
        /// </summary>
        internal object AddNew(Type serviceType, Type registerAs)
        {
            Wiring wiring = new Wiring();
            object service = Builder.Create(_owner, serviceType);
            Builder.BuildUp(_owner, service, wiring);
            _builtServices.Add(wiring);
            Add(registerAs, service);
            return service;
        }

        /// <summary>
        /// Registers a service that is built the first time it is asked for.
        /// </summary>
        internal void AddOnDemand(Type serviceType, Type registerAs)
        {
            _services.Add(registerAs, new OnDemand(serviceType));
        }

        private object GetLocal(Type serviceType)
        {
            object service;
            if (!_services.TryGetValue(serviceType, out service))
                return null;
            OnDemand onDemand = service as OnDemand;
            if (onDemand == null)
                return service;

            _services.Remove(serviceType);
            return AddNew(onDemand.Type, serviceType);
        }

        /// <summary>
        /// Takes down the wiring of the services this work item built and forgets all services.
        /// </summary>
        internal void TearDown()
        {
            foreach (Wiring wiring in _builtServices)
                wiring.Undo();
            _builtServices.Clear();
            _services.Clear();
        }

        private sealed class OnDemand
        {
            public readonly Type Type;

            public OnDemand(Type type)
            {
                Type = type;
            }
        }
    }
}
