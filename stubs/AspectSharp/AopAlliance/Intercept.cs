// Stand-in for AopAlliance.Intercept: the method interceptor and the call it is handed.
using System.Reflection;

namespace AopAlliance.Intercept
{
    public interface IMethodInvocation
    {
        /// <summary>The method called on the proxied class.</summary>
        MethodInfo Method { get; }

        /// <summary>The call's arguments.</summary>
        object[] Arguments { get; }

        /// <summary>Runs the next interceptor, or the method itself after the last one, and
        /// returns its result; exceptions thrown by the method come out of here.</summary>
        object Proceed();
    }

    public interface IMethodInterceptor
    {
        /// <summary>Returns the call's result, normally what invocation.Proceed() returned.</summary>
        object Invoke(IMethodInvocation invocation);
    }
}
