// Stand-in for AspectSharp's AspectEngine: builds instances of the classes named in the aspect
// configuration as Castle DynamicProxy class proxies that run the aspects' interceptors.
using System;
using System.Collections.Generic;
using AopAlliance.Intercept;
using AspectSharp.Weaving;
using Castle.DynamicProxy;

namespace AspectSharp
{
    public class AspectEngine
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        // The advised class and the interceptor types of its aspect, in advice order.
        private readonly Dictionary<Type, List<Type>> _aspects;

        internal AspectEngine(Dictionary<Type, List<Type>> aspects)
        {
            _aspects = aspects;
        }

        /// <summary>
        /// A class with an aspect comes back as a proxy whose virtual members run the aspect's
        /// interceptors (new ones for each proxy); any other class as a plain instance. Both are
        /// built with the constructor that takes constructorArgs.
        /// </summary>
        public object WrapClass(Type classType, object[] constructorArgs)
        {
            List<Type> interceptorTypes;
            if (!_aspects.TryGetValue(classType, out interceptorTypes))
                return Activator.CreateInstance(classType, constructorArgs);

            IMethodInterceptor[] interceptors = new IMethodInterceptor[interceptorTypes.Count];
            for (int i = 0; i < interceptors.Length; i++)
                interceptors[i] = (IMethodInterceptor)Activator.CreateInstance(interceptorTypes[i]);
            return Generator.CreateClassProxy(classType, constructorArgs, new InterceptorAdapter(interceptors));
        }
    }
}
