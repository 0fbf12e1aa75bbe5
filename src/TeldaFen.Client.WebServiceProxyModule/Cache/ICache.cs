/*
 * Defines a one-method contract for handing back data as an untyped object.
 */
using System;
using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.WebServiceProxyModule.Cache
{
    public interface ICache
    {
        /// <summary>
        /// Callers must cast the result to the type they expect.
        /// </summary>
        System.Object GetData();
    }
}
