// Stands in for ObjectBuilder and CAB's build strategies: creates objects through their injection
// constructor, fills [ServiceDependency] and [CreateNew] members, hooks [EventPublication] events,
// [EventSubscription] methods and [CommandHandler] methods up in the work item, and registers the
// workspaces a control holds.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    internal static class Builder
    {
        private const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object AddNew(WorkItem owner, Type type, string id, ItemKind kind)
        {
            return AddExisting(owner, Create(owner, type), id, kind);
        }

        /// <summary>
        /// Builds the object up and adds it to the owner. A work item becomes a child of the owner
        /// and is built up in itself.
        /// </summary>
        public static object AddExisting(WorkItem owner, object item, string id, ItemKind kind)
        {
            ItemEntry entry = new ItemEntry();
            entry.Id = id ?? Guid.NewGuid().ToString();
            entry.Item = item;
            entry.Kind = kind;
            entry.Wiring = new Wiring();

            WorkItem child = item as WorkItem;
            if (child != null)
            {
                child.AttachTo(owner);
                entry.Kind = ItemKind.WorkItem;
            }
            BuildUp(child ?? owner, item, entry.Wiring);
            owner.Entries.Add(entry);
            if (child != null)
                child.BuiltUp();
            return item;
        }

        public static void RegisterWorkspace(WorkItem owner, IWorkspace workspace, string id, Wiring wiring)
        {
            foreach (ItemEntry existing in owner.Entries.ToArray())
            {
                if (existing.Kind == ItemKind.Workspace && existing.Id == id)
                    owner.RemoveEntry(existing.Item);
            }
            ItemEntry entry = new ItemEntry();
            entry.Id = id;
            entry.Item = workspace;
            entry.Kind = ItemKind.Workspace;
            entry.Wiring = new Wiring();
            owner.Entries.Add(entry);
            if (wiring != null)
                wiring.Add(delegate { owner.RemoveEntry(workspace); });
        }

        /// <summary>
        /// Calls the constructor marked [InjectionConstructor], else the only public one, else the
        /// parameterless one. Parameters are services of their type unless marked [CreateNew].
        /// </summary>
        public static object Create(WorkItem context, Type type)
        {
            ConstructorInfo[] constructors = type.GetConstructors();
            ConstructorInfo constructor = null;
            foreach (ConstructorInfo candidate in constructors)
            {
                if (candidate.IsDefined(typeof(InjectionConstructorAttribute), false))
                    constructor = candidate;
            }
            if (constructor == null && constructors.Length == 1)
                constructor = constructors[0];
            if (constructor == null)
                constructor = type.GetConstructor(Type.EmptyTypes);
            if (constructor == null)
                throw new InvalidOperationException("The builder finds no constructor to call for " + type.FullName + ".");

            ParameterInfo[] parameters = constructor.GetParameters();
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].IsDefined(typeof(CreateNewAttribute), false))
                    arguments[i] = AddNew(context, parameters[i].ParameterType, null, ItemKind.Item);
                else
                    arguments[i] = context.Services.Get(parameters[i].ParameterType, true);
            }
            return Reflect.Call(constructor, null, arguments);
        }

        public static void BuildUp(WorkItem context, object item, Wiring wiring)
        {
            // A control's workspaces are there before its presenter is set.
            Control control = item as Control;
            if (control != null)
                RegisterWorkspaces(context, control, wiring);

            Type type = item.GetType();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object value;
                if (Attribute.IsDefined(property, typeof(CreateNewAttribute)))
                    value = AddNew(context, property.PropertyType, null, ItemKind.Item);
                else if (Attribute.IsDefined(property, typeof(ServiceDependencyAttribute)))
                    value = context.Services.Get(property.PropertyType, true);
                else
                    continue;
                Reflect.Call(property.GetSetMethod(), item, new object[] { value });
            }

            for (Type declaring = type; declaring != null && !IsFrameworkType(declaring); declaring = declaring.BaseType)
            {
                foreach (EventInfo eventInfo in declaring.GetEvents(Declared))
                {
                    foreach (EventPublicationAttribute publication in eventInfo.GetCustomAttributes(typeof(EventPublicationAttribute), false))
                        context.Broker.AddPublication(publication.Topic, publication.Scope, item, eventInfo, context, wiring);
                }
                foreach (MethodInfo method in declaring.GetMethods(Declared))
                {
                    foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), false))
                        context.Broker.AddSubscription(subscription.Topic, subscription.Thread, item, method, context, wiring);
                    foreach (CommandHandlerAttribute handler in method.GetCustomAttributes(typeof(CommandHandlerAttribute), false))
                        AddCommandHandler(context.Commands[handler.CommandName], item, method, wiring);
                }
            }

            // A disposed component leaves the work item, which takes its wiring down.
            IComponent component = item as IComponent;
            if (component != null)
            {
                EventHandler disposed = delegate { context.RemoveEntry(item); };
                component.Disposed += disposed;
                wiring.Add(delegate { component.Disposed -= disposed; });
            }
        }

        private static void AddCommandHandler(Command command, object item, MethodInfo method, Wiring wiring)
        {
            EventHandler handler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), item, method);
            command.ExecuteAction += handler;
            wiring.Add(delegate { command.ExecuteAction -= handler; });
        }

        private static void RegisterWorkspaces(WorkItem context, Control control, Wiring wiring)
        {
            foreach (Control child in control.Controls)
            {
                IWorkspace workspace = child as IWorkspace;
                if (workspace == null)
                    RegisterWorkspaces(context, child, wiring);
                else if (!string.IsNullOrEmpty(child.Name))
                    RegisterWorkspace(context, workspace, child.Name, wiring);
            }
        }

        private static bool IsFrameworkType(Type type)
        {
            Assembly assembly = type.Assembly;
            return assembly == typeof(object).Assembly || assembly == typeof(Component).Assembly || assembly == typeof(Control).Assembly;
        }
    }
}
