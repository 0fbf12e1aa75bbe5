// Stands in for CAB's commands: Command, CommandStatus, CommandHandlerAttribute, CommandAdapter,
// EventCommandAdapter<TInvoker> and ICommandAdapterMapService.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.CompositeUI.Commands
{
    public enum CommandStatus
    {
        Enabled,
        Disabled,
        Unavailable
    }

    /// <summary>
    /// Marks a method (object sender, EventArgs e) run when the command of this name executes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CommandHandlerAttribute : Attribute
    {
        public CommandHandlerAttribute(string commandName)
        {
            CommandName = commandName;
        }

        public string CommandName { get; private set; }
    }

    /// <summary>
    /// A named action of a work item: its handlers run on Execute, and its invokers (menu items,
    /// buttons) run it and show its status through command adapters.
    /// </summary>
    public class Command
    {
        private readonly WorkItem _workItem;
        private CommandStatus _status = CommandStatus.Enabled;

        internal Command(WorkItem workItem)
        {
            _workItem = workItem;
        }

        // The [CommandHandler] methods.
        internal event EventHandler ExecuteAction;

        internal event EventHandler Changed;

        public CommandStatus Status
        {
            get { return _status; }
            set
            {
                if (_status == value)
                    return;
                _status = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }

        public void Execute()
        {
            if (ExecuteAction != null)
                ExecuteAction(this, EventArgs.Empty);
        }

        /// <summary>
        /// Binds an invoker through the adapter the ICommandAdapterMapService gives for its type:
        /// firing the named event executes the command while it is enabled.
        /// </summary>
        public void AddInvoker(object invoker, string eventName)
        {
            ICommandAdapterMapService mapService = _workItem.Services.Get<ICommandAdapterMapService>(true);
            CommandAdapter adapter = mapService.CreateAdapter(invoker.GetType());
            if (adapter == null)
                throw new InvalidOperationException("No command adapter is registered for " + invoker.GetType().FullName + ".");
            adapter.AddInvoker(invoker, eventName);
            adapter.BindCommand(this);
        }
    }

    public class CommandCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, Command> _commands = new Dictionary<string, Command>();

        internal CommandCollection(WorkItem owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The command of this name in this work item or a parent; made here when there is none.
        /// </summary>
        public Command this[string name]
        {
            get
            {
                for (WorkItem workItem = _owner; workItem != null; workItem = workItem.Parent)
                {
                    Command found;
                    if (workItem.Commands._commands.TryGetValue(name, out found))
                        return found;
                }
                Command command = new Command(_owner);
                _commands.Add(name, command);
                return command;
            }
        }
    }

    /// <summary>
    /// Joins invokers of one kind to a command.
    /// </summary>
    public abstract class CommandAdapter
    {
        private Command _command;

        public abstract void AddInvoker(object invoker, string eventName);

        internal void BindCommand(Command command)
        {
            _command = command;
            command.Changed += delegate { OnCommandChanged(command); };
            OnCommandChanged(command);
        }

        /// <summary>
        /// Called when the bound command's status changes, to show it on the invokers.
        /// </summary>
        protected virtual void OnCommandChanged(Command command)
        {
        }

        /// <summary>
        /// Runs the bound command if it is enabled; adapters call it when an invoker fires.
        /// </summary>
        protected void FireCommand()
        {
            if (_command != null && _command.Status == CommandStatus.Enabled)
                _command.Execute();
        }
    }

    /// <summary>
    /// An adapter for invokers that fire the command through an event of theirs.
    /// </summary>
    public class EventCommandAdapter<TInvoker> : CommandAdapter
    {
        private static readonly MethodInfo InvokerFiredMethod = typeof(EventCommandAdapter<TInvoker>).GetMethod("InvokerFired", BindingFlags.NonPublic | BindingFlags.Instance);
        private readonly Dictionary<TInvoker, List<string>> _invokers = new Dictionary<TInvoker, List<string>>();

        public EventCommandAdapter()
        {
        }

        public EventCommandAdapter(TInvoker invoker, string eventName)
        {
            AddInvoker(invoker, eventName);
        }

        /// <summary>
        /// Each invoker with the names of the events that fire the command.
        /// </summary>
        public Dictionary<TInvoker, List<string>> Invokers
        {
            get { return _invokers; }
        }

        public override void AddInvoker(object invoker, string eventName)
        {
            TInvoker typed = (TInvoker)invoker;
            EventInfo eventInfo = invoker.GetType().GetEvent(eventName);
            if (eventInfo == null)
                throw new ArgumentException(invoker.GetType().FullName + " has no event " + eventName + ".", "eventName");
            eventInfo.AddEventHandler(invoker, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, InvokerFiredMethod));

            List<string> events;
            if (!_invokers.TryGetValue(typed, out events))
            {
                events = new List<string>();
                _invokers.Add(typed, events);
            }
            events.Add(eventName);
        }

        private void InvokerFired(object sender, EventArgs e)
        {
            FireCommand();
        }
    }

    /// <summary>
    /// Which command adapter serves which invoker type.
    /// </summary>
    public interface ICommandAdapterMapService
    {
        void Register(Type invokerType, Type adapterType);

        /// <summary>
        /// A new adapter for the nearest registered base of the invoker type, or null.
        /// </summary>
        CommandAdapter CreateAdapter(Type invokerType);
    }

    public class CommandAdapterMapService : ICommandAdapterMapService
    {
        private readonly Dictionary<Type, Type> _map = new Dictionary<Type, Type>();

        public void Register(Type invokerType, Type adapterType)
        {
            _map[invokerType] = adapterType;
        }

        public CommandAdapter CreateAdapter(Type invokerType)
        {
            for (Type type = invokerType; type != null; type = type.BaseType)
            {
                Type adapterType;
                if (_map.TryGetValue(type, out adapterType))
                    return (CommandAdapter)Activator.CreateInstance(adapterType);
            }
            return null;
        }
    }
}
