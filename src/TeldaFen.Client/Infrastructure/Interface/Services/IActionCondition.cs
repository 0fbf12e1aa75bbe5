/*
 * Defines a caller-target delegate and a true-or-false check on a named action within a WorkItem.
 */
using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.Infrastructure.Interface.Services
{
    public delegate void ActionDelegate(object caller, object target);

    public interface IActionCondition
    {
        bool CanExecute(string action, WorkItem context, object caller, object target);
    }
}
