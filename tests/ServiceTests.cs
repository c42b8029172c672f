/*
 * Checks the project services on their own: settings read from the test process's config with
 * defaults for unset keys, the transaction close flag, and the context wrapper over PluginContext.
 */
using Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project.Validators;
using Xunit;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void SettingsComeFromTheProcessConfigElseTheDefaults()
        {
            // testhost.dll.config sets ComPort and Mid only.
            var settings = new SettingsService();
            Assert.Equal("COM7", settings.ComPort);
            Assert.Equal("778899", settings.MerchantID);
            // With no value set, the terminal index defaults to "0" and tips to off.
            Assert.Equal("0", settings.TerminalIndex);
            Assert.False(settings.NeedTips);
        }

        [Fact]
        public void VerificationTracksTheCloseOfEachTransaction()
        {
            var verification = new TransactionVerification();
            verification.StartNewTransaction();
            Assert.False(verification.IsOperationClosedSuccessfully);
            verification.TransactionClosedSuccessfully();
            Assert.True(verification.IsOperationClosedSuccessfully);
            // A new transaction clears the success flag left by the previous one.
            verification.StartNewTransaction();
            Assert.False(verification.IsOperationClosedSuccessfully);
        }

        [Fact]
        public void WrapperGivesTheHostsCurrentServices()
        {
            // The wrapper is created once, before the loop; matching both hosts shows each
            // property reads PluginContext on every access instead of keeping what it saw at
            // construction.
            var wrapper = new PluginContextWrapper();
            foreach (var host in new[] { new HostServices(), new HostServices() })
            {
                var log = new RecordingLog();
                PluginContext.Log = log;
                PluginContext.Operations = host;
                PluginContext.Integration = host;
                PluginContext.Notifications = host;
                Assert.Same(log, wrapper.Log);
                Assert.Same(host, wrapper.Operation);
                Assert.Same(host, wrapper.Integration);
                Assert.Same(host, wrapper.Notification);
            }
        }
    }
}
