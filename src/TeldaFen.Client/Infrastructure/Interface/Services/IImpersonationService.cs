/*
 * Impersonate returns a disposable context that carries untyped State and an Undo method, and the
 * service also exposes a CompositeUI IAuthenticationService.
 */
using System;
using System.Web.Services.Protocols;
using Microsoft.Practices.CompositeUI.Services;

namespace TeldaFen.Client.Infrastructure.Interface.Services
{
    public interface IImpersonationContext : IDisposable
    {
        object State { get; set; }
        void Undo();
    }

    public interface IImpersonationService
    {
        IImpersonationContext Impersonate();

        IAuthenticationService AuthenticationService { get; }
    }
}
