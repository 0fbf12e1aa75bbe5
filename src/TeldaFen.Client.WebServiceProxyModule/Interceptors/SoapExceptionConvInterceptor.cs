/*
 * Traces every intercepted call except Equals, recording its name, arguments and return value, and
 * rethrows any SoapException as an InvalidOperationException. Known server message fragments
 * become fixed localized messages, and any other fault keeps the SOAP message text.
 */
using System;
using System.Diagnostics;
using System.Web.Services.Protocols;
using AopAlliance.Intercept;

namespace TeldaFen.Client.WebServiceProxyModule.Interceptors
{
    public class SoapExceptionConvInterceptor : IMethodInterceptor
    {
        public object Invoke(IMethodInvocation invocation)
        {
            try
            {
                // Equals calls skip both trace lines, but a SoapException they raise still goes
                // through the conversion below.
                if (invocation.Method.Name == "Equals")
                {
                    return invocation.Proceed();
                }

                TraceBefore(invocation);
                object result = invocation.Proceed();
                TraceAfter(result);
                return result;
            }
            catch (SoapException se)
            {
                Trace.WriteLine("    Exception <" + se.Message + ">");
                if (se.InnerException != null)
                {
                    Trace.WriteLine("    InnerException <" + se.InnerException.ToString() + ">");
                }  

                // Matching is a case-sensitive substring test on the message. Both disk-full
                // fragments give the same message, and the first matching check wins.
                if (se.Message.Contains("No space left on device"))
                {
                    throw new InvalidOperationException("磁盘空间不足");
                }

                if (se.Message.Contains("Disk quota exceed"))
                {
                    throw new InvalidOperationException("磁盘空间不足");
                }


                if (se.Message.Contains("Cannot delete online user"))
                {
                    throw new InvalidOperationException("无法删除已登录用户");
                }

                // Callers only ever see InvalidOperationException here; the SoapException is not
                // attached as the inner exception, so its details survive only in the trace
                // output.
                throw new InvalidOperationException(se.Message);
            }
        }

        //跟踪返回类
        private static void TraceAfter(object data)
        {
            String str = String.Format("    Return <{0}>", data==null? "null":data.ToString());
            Trace.WriteLine(str);
        }

        //跟踪输入参数
        private static void TraceBefore(IMethodInvocation invocation)
        {
            // With method Foo and arguments "a", null and 3, this builds "\r\n ==> Foo
            // (a,null,3)". Non-null arguments are concatenated through ToString, and commas go
            // only between arguments.
            String str = "\r\n ==> " + invocation.Method.Name + " (";
            for (int i = 0; i < invocation.Arguments.Length; i++)
            {
                str += invocation.Arguments[i] == null ? "null" : invocation.Arguments[i];
                if (i < invocation.Arguments.Length - 1)
                {
                    str += ",";
                }
            }
            str += ")";
            Trace.WriteLine(str);
        }
    }
}
