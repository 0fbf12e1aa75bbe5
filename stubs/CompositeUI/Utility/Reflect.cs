// Stands in for CAB's Utility namespace, which the repo imports but calls nothing from; it holds
// the stand-in's own reflection call helper.
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Microsoft.Practices.CompositeUI.Utility
{
    internal static class Reflect
    {
        /// <summary>
        /// Calls the method or constructor; an exception it throws comes out as itself, not wrapped
        /// in a TargetInvocationException.
        /// </summary>
        public static object Call(MethodBase method, object target, object[] arguments)
        {
            try
            {
                ConstructorInfo constructor = method as ConstructorInfo;
                return constructor != null ? constructor.Invoke(arguments) : method.Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
