using Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project
{
    /// <summary>
    /// Writes to the host log when the plugin starts, with the terminal settings in force, and when
    /// it stops.
    /// </summary>
    internal class PluginLifetimeLogService : IHostedService
    {
        private readonly IPluginContextWrapper _context;
        private readonly ISettingsService _settings;

        public PluginLifetimeLogService(IPluginContextWrapper context, ISettingsService settings)
        {
            _context = context;
            _settings = settings;
        }

        public void Start()
        {
            _context.Log.Info($"Payment plugin started: COM port {_settings.ComPort}, terminal index {_settings.TerminalIndex}, " +
                $"merchant id {_settings.MerchantID}, tips {(_settings.NeedTips ? "on" : "off")}");
        }

        public void Stop()
        {
            _context.Log.Info("Payment plugin stopped");
        }
    }
}
