/*
 * Creates the plugin the way the host does and checks its log lines, then checks how StartHost and
 * StopHost order hosted services. Recorder subclasses write their type name into a list that the
 * container hands out as a singleton.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Extension;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces;
using Xunit;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Tests
{
    public class PluginTests
    {
        [Fact]
        public void HostLoadsAndUnloadsThePlugin()
        {
            var log = new RecordingLog();
            PluginContext.Log = log;
            // COM7 and 778899 come from the test process's config; terminal index 0 and tips off
            // are the defaults.
            var started = "Payment plugin started: COM port COM7, terminal index 0, merchant id 778899, tips off";
            var plugin = (IFrontPlugin)Activator.CreateInstance(typeof(Plugin));
            // The start line is already there before Dispose, so starting happens in the
            // constructor.
            Assert.Equal(new[] { started }, log.Infos);
            plugin.Dispose();
            Assert.Equal(new[] { started, "Payment plugin stopped" }, log.Infos);
        }

        [Fact]
        public void HostedServicesStartInOrderOnceAndStopInReverse()
        {
            var events = new List<string>();
            var services = new ServiceCollection().AddSingleton(events);
            // First is registered twice yet starts once, and stopping runs in the reverse order of
            // starting.
            services.AddHostedService<First>().AddHostedService<Second>().AddHostedService<First>();
            using (var provider = services.BuildServiceProvider())
            {
                provider.StartHost();
                provider.StopHost();
            }
            Assert.Equal(new[] { "First start", "Second start", "Second stop", "First stop" }, events);
        }

        [Fact]
        public void AddingToNoCollectionThrows()
        {
            // A null collection is rejected at once with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => ((IServiceCollection)null).AddHostedService<First>());
        }

        private class Recorder : IHostedService
        {
            private readonly List<string> _events;

            protected Recorder(List<string> events) => _events = events;

            /// <summary>
            /// GetType().Name gives the subclass name, so one base class can tell the services
            /// apart.
            /// </summary>
            public void Start() => _events.Add(GetType().Name + " start");

            public void Stop() => _events.Add(GetType().Name + " stop");
        }

        private class First : Recorder
        {
            public First(List<string> events) : base(events) { }
        }

        private class Second : Recorder
        {
            public Second(List<string> events) : base(events) { }
        }
    }
}
