// Stand-in for AspectSharp's weaving: runs AopAlliance interceptors from a Castle DynamicProxy
// interceptor, one after the other, the method itself last.
using System.Reflection;
using AopAlliance.Intercept;
using Castle.DynamicProxy;

namespace AspectSharp.Weaving
{
    internal class InterceptorAdapter : IInterceptor
    {
        private readonly IMethodInterceptor[] _interceptors;

        public InterceptorAdapter(IMethodInterceptor[] interceptors)
        {
            _interceptors = interceptors;
        }

        public void Intercept(IInvocation invocation)
        {
            invocation.ReturnValue = new MethodInvocation(invocation, _interceptors, 0).Proceed();
        }
    }

    internal class MethodInvocation : IMethodInvocation
    {
        private readonly IInvocation _invocation;
        private readonly IMethodInterceptor[] _interceptors;
        private readonly int _next;

        public MethodInvocation(IInvocation invocation, IMethodInterceptor[] interceptors, int next)
        {
            _invocation = invocation;
            _interceptors = interceptors;
            _next = next;
        }

        public MethodInfo Method
        {
            get { return _invocation.Method; }
        }

        public object[] Arguments
        {
            get { return _invocation.Arguments; }
        }

        public object Proceed()
        {
            if (_next < _interceptors.Length)
                return _interceptors[_next].Invoke(new MethodInvocation(_invocation, _interceptors, _next + 1));
            _invocation.Proceed();
            return _invocation.ReturnValue;
        }
    }
}
