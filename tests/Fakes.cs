/*
 * In-memory doubles for the host API: a log that records messages by level, a payment data context
 * keeping its text in a settable property, and one class implementing all three empty host service
 * interfaces so a single instance can fill every PluginContext slot.
 */
using System.Collections.Generic;
using Resto.Front.Api;

// PluginContext is static: tests that set it must not run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Tests
{
    internal class RecordingLog : ILog
    {
        public List<string> Errors { get; } = new List<string>();

        public List<string> Infos { get; } = new List<string>();

        public void Error(string message) => Errors.Add(message);

        public void Info(string message) => Infos.Add(message);
    }

    internal class MemoryPaymentDataContext : IPaymentDataContext
    {
        public string Data { get; set; }

        public void SetCustomData(string data) => Data = data;

        public string GetCustomData() => Data;
    }

    internal class HostServices : IOperationService, IPluginIntegrationService, INotificationService { }
}
