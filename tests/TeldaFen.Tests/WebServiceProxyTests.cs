/*
 * Tests, against a shared server fixture, that the web service proxies carry account data round
 * trip and turn server faults into InvalidOperationException. Both tests use the ProxyGroup.Inst
 * singleton, whose logon state they share. xUnit runs tests in the same "server" collection one
 * after another, so the first test's admin session can carry into the second.
 */
using System;
using System.Linq;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Xunit;
using LogOnWS = TeldaFen.Client.WebServiceProxyModule.LogOnWS;

namespace TeldaFen.Tests
{
    [Collection("server")]
    public class WebServiceProxyTests
    {
        private readonly ServerFixture _server;

        public WebServiceProxyTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void AccountsRoundTripAndServerFaultsComeBackAsInvalidOperation()
        {
            // The admin logon must succeed first, because every proxy call below relies on that
            // session.
            Assert.Equal(LogOnResult.SuccessAdmin, _server.LogOnAs("admin", "admin").State);
            IAccountManageService accounts = ProxyGroup.Inst.AccountSvc;
            IDataStructProvideService data = ProxyGroup.Inst.DataProvider;

            // The user is created with id 0, and later lookups use the Id the server returns.
            IVSNetUser added = accounts.AddUser(data.CreateUser(0, "carol", "", "Carol C", "Secret"));
            IVSNetUser read = accounts.GetUser(added.Id);
            Assert.Equal("Carol C", read.FullName);
            // The user was created without active or expire times, so they read back as the
            // provider's minimum and maximum date values.
            Assert.Equal(data.MinDateTime, read.ActiveTime);
            Assert.True(read.ExpireTime.Equals(data.MaxDateTime));
            Assert.Contains(accounts.GetUsers(), u => u.UserName == "carol");

            accounts.AddRole(data.CreateRole(0, "editors"));
            // Adding a role with the same name must fail, and the role name in the message shows
            // that the server's fault text reaches the exception.
            InvalidOperationException duplicate = Assert.Throws<InvalidOperationException>(() => accounts.AddRole(data.CreateRole(0, "editors")));
            Assert.Contains("editors", duplicate.Message);

            // Carol is online in another session: the interceptor gives the user's own text.
            LogOnWS.LogOnService carolSession = new LogOnWS.LogOnService();
            // The host is set before LogOn so that this separate session talks to the same server.
            ConfigProvideService.Instance.SetUrlHostname(carolSession);
            Assert.Equal(2, carolSession.LogOn("carol", "secret").Result);
            InvalidOperationException online = Assert.Throws<InvalidOperationException>(() => accounts.DeleteUser(added.Id));
            Assert.Equal("无法删除已登录用户", online.Message);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndKeepsNoSession()
        {
            // Logging off first removes any admin session left by another test, so the GetUsers
            // failure can only come from the refused logon. ToList forces the call to run.
            ProxyGroup.Inst.LogOnSvc.LogOff();
            ILogOnService logOn = _server.LogOnAs("admin", "wrong");
            Assert.Equal(LogOnResult.Fail, logOn.State);
            Assert.Throws<InvalidOperationException>(() => ProxyGroup.Inst.AccountSvc.GetUsers().ToList());
        }
    }
}
