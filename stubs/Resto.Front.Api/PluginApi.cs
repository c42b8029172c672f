// Stand-in for the point-of-sale host's plugin API: only the members the plugin calls. The host
// hands in the implementations; none are written here.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static ILog Log { get; set; }
        public static IOperationService Operations { get; set; }
        public static IPluginIntegrationService Integration { get; set; }
        public static INotificationService Notifications { get; set; }
    }

    /// <summary>
    /// The plugin's entry: the host creates the class with its parameterless constructor and
    /// disposes it when it unloads the plugin.
    /// </summary>
    public interface IFrontPlugin : IDisposable { }

    public interface ILog
    {
        void Error(string message);
        void Info(string message);
    }

    public interface IOperationService { }

    public interface IPluginIntegrationService { }

    public interface INotificationService { }

    public interface IPaymentDataContext
    {
        void SetCustomData(string data);
        string GetCustomData();
    }
}
