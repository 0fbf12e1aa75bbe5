using System;

namespace TeldaFen.Client.WebServiceProxyModule
{
    /// <summary>
    /// Dates travel to and from the web services as their tick count.
    /// </summary>
    public static class Tools
    {
        public static long ToWebDateTime(DateTime native)
        {
            return native.Ticks;
        }

        public static DateTime ToNativeDateTime(long web)
        {
            return new DateTime(web);
        }
    }
}
